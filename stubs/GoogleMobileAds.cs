// Stand-in for the Google Mobile Ads plugin: an ad loads at once; each call prints a line.
using System;

namespace GoogleMobileAds.Api;

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build()
        {
            return new();
        }
    }
}

public class Reward
{
}

public class AdFailedToLoadEventArgs
{
}

public static class MobileAds
{
    public static void Initialize(string appId)
    {
        Console.WriteLine("MobileAds " + appId + " initialized");
    }
}

public class Ad
{
    protected string name;
    private bool loaded;

    public void LoadAd(AdRequest request)
    {
        loaded = true;
        Console.WriteLine(name + " loaded");
    }

    public bool IsLoaded()
    {
        return loaded;
    }

    public virtual void Show()
    {
        loaded = false;
        Console.WriteLine(name + " shown");
    }

    public void Destroy()
    {
        Console.WriteLine(name + " destroyed");
    }
}

public class BannerView : Ad
{
    public BannerView(string id, AdSize size, AdPosition position)
    {
        name = $"Banner {id} {size} {position}";
    }

    public void Hide()
    {
        Console.WriteLine(name + " hidden");
    }
}

public class InterstitialAd : Ad
{
    public InterstitialAd(string id)
    {
        name = "Interstitial " + id;
    }
}

public class RewardBasedVideoAd : Ad
{
    public static readonly RewardBasedVideoAd Instance = new();
    public event EventHandler<Reward> OnAdRewarded;
    public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    public event EventHandler OnAdClosed;

    public void LoadAd(AdRequest request, string id)
    {
        name = "RewardedVideo " + id;
        LoadAd(request);
    }

    /// <summary>
    /// Show raises OnAdRewarded and then OnAdClosed at once, and OnAdFailedToLoad is never raised.
    /// The real plugin raises these later: when the user earns the reward, when the ad is closed,
    /// or when a load fails.
    /// </summary>
    public override void Show()
    {
        base.Show();
        OnAdRewarded?.Invoke(this, new Reward());
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}
