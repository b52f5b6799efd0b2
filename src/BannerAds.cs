/*
 * Creates and loads a bottom-anchored standard banner on Start, exposes Show and Hide for it, and
 * destroys it when the component is destroyed.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class BannerAds : MonoBehaviour
{
    private BannerView bannerView;

    public void Start()
    {
        RequestBanner();
    }

    private void OnDestroy()
    {
        bannerView.Destroy();
    }

    private void RequestBanner()
    {
        string id = "YOUR_BANNER_AD_UNIT_ID";

        bannerView = new BannerView(id, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }

    /// <summary>
    /// Show and Hide act on the view made in RequestBanner, so Start must have run first.
    /// </summary>
    public void Show()
    {
        bannerView.Show();
    }

    public void Hide()
    {
        bannerView.Hide();
    }
}
