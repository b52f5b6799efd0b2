/*
 * Runs each ad script through the stubs and checks its console lines and stored counters. The
 * constructor points Console output at a fresh writer. xUnit creates a new instance for each test,
 * so each test reads only its own output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    private readonly StringWriter screen = new();

    public ScriptTests()
    {
        Console.SetOut(screen);
    }

    [Fact]
    public void InitializeStartsTheSdkWithItsAppId()
    {
        new InitializeAdmob().SendMessage("Start");
        Assert.Equal("MobileAds YOUR_ADMOB_APP_ID initialized\n", screen.ToString());
    }

    [Fact]
    public void BannerLoadsAtTheBottomShowsHidesAndIsDestroyed()
    {
        var banner = new BannerAds();
        banner.SendMessage("Start");
        banner.Hide();
        banner.Show();
        banner.SendMessage("OnDestroy");
        string ad = "Banner YOUR_BANNER_AD_UNIT_ID Banner Bottom ";
        Assert.Equal($"{ad}loaded\n{ad}hidden\n{ad}shown\n{ad}destroyed\n", screen.ToString());
    }

    [Fact]
    public void EveryThirdShowInterShowsTheAdAndLoadsTheNext()
    {
        var inter = new InterstitialAds();
        inter.SendMessage("Start");
        var counts = new int[6];
        // The expected 1, 2, 0 cycle assumes AdsShowed starts at 0. PlayerPrefs is a static
        // dictionary shared by every test in the process.
        for (int i = 0; i < 6; i++)
        {
            inter.ShowInter();
            counts[i] = PlayerPrefs.GetInt("AdsShowed", 0);
        }
        inter.SendMessage("OnDestroy");
        Assert.Equal(new[] { 1, 2, 0, 1, 2, 0 }, counts);
        string ad = "Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID ";
        // Going by this output, an ad is shown only on the calls where the count wraps to 0, and a
        // new one is loaded right after each show.
        Assert.Equal($"{ad}loaded\n{ad}shown\n{ad}loaded\n{ad}shown\n{ad}loaded\n{ad}destroyed\n", screen.ToString());
    }

    [Fact]
    public void RewardGivesTwoPlaysAndOpensModeSelectionOnTheNextUpdate()
    {
        var menu = new MainMenuController { modePanel = new GameObject() };
        var video = new RewardedVideo { controller = menu };
        video.SendMessage("Start");
        // The stub fires the reward inside ShowAds, yet the panel is expected to stay closed until
        // Update runs.
        Assert.True(video.ShowAds());
        Assert.False(menu.modePanel.activeSelf);
        video.SendMessage("Update");
        Assert.Equal(2, PlayerPrefs.GetInt("CanPlay", 0));
        Assert.True(menu.modePanel.activeSelf);
        video.SendMessage("OnDestroy");
        // Even without a controller, the script is expected to show the video and then load
        // another, so the output must end with a shown line followed by a loaded line.
        video = new RewardedVideo();
        video.SendMessage("Start");
        video.ShowAds();
        Assert.Matches("shown\n.* loaded\n$", screen.ToString());
    }
}
