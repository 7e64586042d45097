// The start: plays the engine's part, then presses the manager's buttons in turn.
using System;
using Nordatia;
using UnityEngine;

GameObject scene = new GameObject();
AdsMonetization ads = scene.AddComponent<AdsMonetization>();
ads.itnerStitialAd = scene.AddComponent<InterStitialAd>();
ads.rewardedadsClass = scene.AddComponent<RewardedVidA>();

ads.ShowBanner();
ads.HideBanner();
ads.ShowBanner();
ads.ShoWInterStitial();
ads.RetryInterStital();
foreach (Action press in new Action[] { ads.Get1000CoinsXRewardedVideo, ads.Get2XCoins, ads.LvlLostDOubleU, ads.RevieLife })
{
    press();
    Console.WriteLine("bonus " + ads.rewardedVideobonusState);
}

// A reloaded scene's copy of the manager destroys itself; the first one serves on.
new GameObject().AddComponent<AdsMonetization>();
AdsMonetization.adsMonetizations.ShoWInterStitial();
scene.SendMessage("OnApplicationQuit");
