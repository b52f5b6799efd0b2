/*
 * Loads rewarded videos through the SDK's shared instance and reloads after every close or failed
 * load. Once a reward is earned, it sets CanPlay to 2 and calls the menu controller's SelectMode
 * from Update rather than inside the SDK callback.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class RewardedVideo : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo;
    private bool rewarded = false;
    public MainMenuController controller;

    private void Start()
    {
        rewardBasedVideo = RewardBasedVideoAd.Instance;

        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;

        RequestRewardedVideo();
    }

    private void OnDestroy()
    {
        // The shared instance outlives this component, so the handlers are removed here.
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
    }

    private void Update()
    {
        if(rewarded)
        {
            // Clearing the flag first makes one reward trigger SelectMode only once.
            rewarded = false;
            PlayerPrefs.SetInt("CanPlay", 2);
            controller.SelectMode();
        }
    }

    private void RequestRewardedVideo()
    {
        string id = "YOUR_REWARDED_AD_UNIT_ID";

        AdRequest request = new AdRequest.Builder().Build();

        rewardBasedVideo.LoadAd(request, id);
    }
    
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        rewarded = true;
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardedVideo();
    }

    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        RequestRewardedVideo();
    }

    public bool ShowAds()
    {
        // Returns false without showing when nothing is loaded; the reward arrives later through
        // the OnAdRewarded event.
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
            return true;
        }
        else
            return false;   
    }
}
