/*
 * Shows the mode panel by activating it, so modePanel must be assigned first.
 */
using UnityEngine;

public class MainMenuController : MonoBehaviour
{
    public GameObject modePanel;

    public void SelectMode()
    {
        modePanel.SetActive(true);
    }
}
