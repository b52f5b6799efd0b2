/*
 * Initializes the mobile ads SDK with an app ID on Start.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class InitializeAdmob : MonoBehaviour
{
    public void Start()
    {
        string appID = "YOUR_ADMOB_APP_ID";

        MobileAds.Initialize(appID);
    }
}
