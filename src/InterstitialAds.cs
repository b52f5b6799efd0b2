/*
 * Loads an interstitial on Start and lets ShowInter show it only after two skipped calls, keeping
 * the skip count in PlayerPrefs so it carries across sessions.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialAds : MonoBehaviour
{
    private InterstitialAd interstitial;

    private void Start()
    {
        RequestInterstitial();
    }

    private void OnDestroy()
    {
        interstitial.Destroy();
    }

    private void RequestInterstitial()
    {
        string id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        interstitial = new InterstitialAd(id);

        AdRequest request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);
    }

    public void ShowInter()
    {
        int adsShowed = PlayerPrefs.GetInt("AdsShowed", 0);

        // Starting from 0, calls move the count 0→1 and 1→2; at 2 a loaded ad is shown and the
        // count resets, while an unloaded ad leaves it at 2 so the next call tries again.
        if (adsShowed >= 2 && interstitial.IsLoaded())
        {
            interstitial.Show();
            PlayerPrefs.SetInt("AdsShowed", 0);
            // Loads a new interstitial so the next third call has one ready.
            RequestInterstitial();
        }
        else if (adsShowed < 2)
        {
            adsShowed += 1;
            PlayerPrefs.SetInt("AdsShowed", adsShowed);
        }
    }
}
