/*
 * Runs the ad scripts outside Unity from the command line. It sends Start to every script, then
 * for each argument runs the named ad action, sends Update and prints the stored counters and
 * panel state. At the end it sends OnDestroy.
 */
using System;
using UnityEngine;

var menu = new MainMenuController { modePanel = new GameObject() };
var banner = new BannerAds();
var inter = new InterstitialAds();
var video = new RewardedVideo { controller = menu };
MonoBehaviour[] scripts = { menu, new InitializeAdmob(), banner, inter, video };

// Calls the named method on each script in array order, so Start reaches InitializeAdmob before
// the banner, interstitial and video scripts.
void Send(string message)
{
    foreach (var script in scripts)
        script.SendMessage(message);
}

Send("Start");

foreach (string word in args)
{
    if (word == "show")
        banner.Show();
    else if (word == "hide")
        banner.Hide();
    else if (word == "inter")
        inter.ShowInter();
    else if (word == "video")
        Console.WriteLine("ShowAds " + video.ShowAds());

    Send("Update");

    Console.WriteLine($"AdsShowed {PlayerPrefs.GetInt("AdsShowed", 0)}, CanPlay {PlayerPrefs.GetInt("CanPlay", 0)}, mode panel {(menu.modePanel.activeSelf ? "open" : "closed")}");
}

Send("OnDestroy");
