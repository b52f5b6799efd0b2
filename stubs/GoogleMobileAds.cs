// Stand-in for the Google Mobile Ads plugin: an ad loads at once; each call prints a line, the player's screen.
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
            return new AdRequest();
        }
    }
}

public class Reward : EventArgs
{
}

public class AdFailedToLoadEventArgs : EventArgs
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

    protected void Print(string what)
    {
        Console.WriteLine(name + " " + what);
    }

    public void LoadAd(AdRequest request)
    {
        loaded = true;
        Print("loaded");
    }

    public bool IsLoaded()
    {
        return loaded;
    }

    public virtual void Show()
    {
        loaded = false;
        Print("shown");
    }

    public void Destroy()
    {
        Print("destroyed");
    }
}

public class BannerView : Ad
{
    public BannerView(string id, AdSize size, AdPosition position)
    {
        name = $"Banner {id} {size} {position}";
    }

    public override void Show()
    {
        Print("shown");
    }

    public void Hide()
    {
        Print("hidden");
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
    public event EventHandler<EventArgs> OnAdClosed;

    public void LoadAd(AdRequest request, string id)
    {
        name = "RewardedVideo " + id;
        LoadAd(request);
    }

    public override void Show()
    {
        base.Show();
        OnAdRewarded?.Invoke(this, new Reward());
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}
