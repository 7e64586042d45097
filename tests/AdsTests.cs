using System;
using System.IO;
using Nordatia;
using UnityEngine;
using Xunit;

public class AdsTests
{
    const string Rewarded = "rewarded YOUR_REWARDED_AD_UNIT_ID";

    readonly StringWriter output = new StringWriter();
    readonly GameObject scene = new GameObject();
    readonly AdsMonetization ads;

    public AdsTests()
    {
        // Without this, the manager from an earlier test would still be the shared one, and the
        // new one would destroy itself.
        AdsMonetization.adsMonetizations = null;
        ads = scene.AddComponent<AdsMonetization>();
        ads.itnerStitialAd = scene.AddComponent<InterStitialAd>();
        ads.rewardedadsClass = scene.AddComponent<RewardedVidA>();
        Console.SetOut(output);
    }

    // What that ad did since the last call; another ad's line stays whole.
    string Said(string ad)
    {
        // For example, the lines "banner X loaded" and "banner X shown" become "loaded shown".
        string said = output.ToString().Replace(ad + " ", "").ReplaceLineEndings(" ").Trim();
        output.GetStringBuilder().Clear();
        return said;
    }

    [Fact]
    public void LaterManagerDestroysItselfAndFirstStaysShared()
    {
        AdsMonetization copy = new GameObject().AddComponent<AdsMonetization>();

        // The implicit bool turns false once Destroy has marked the object.
        Assert.False(copy.gameObject);
        Assert.True(ads.gameObject);
        Assert.Same(ads, AdsMonetization.adsMonetizations);
    }

    [Fact]
    public void BannerLoadsOnceAndHidesOnlyOnceShown()
    {
        // Hiding before any show writes nothing, and the two shows share one load.
        ads.HideBanner();
        Assert.Empty(output.ToString());

        ads.ShowBanner();
        ads.ShowBanner();
        ads.HideBanner();
        Assert.Equal("loaded shown shown hidden", Said("banner YOUR_BANNER_AD_UNIT_ID"));
    }

    [Fact]
    public void InterstitialShowsThenLoadsFreshAndNeedsAnAd()
    {
        ads.ShoWInterStitial();
        scene.SendMessage("OnApplicationQuit");
        // The ad loaded in Awake is shown, destroyed and replaced, and quitting destroys the
        // replacement.
        Assert.Equal("shown destroyed loaded destroyed", Said("interstitial YOUR_INTERSTITIAL_AD_UNIT_ID"));

        ads.itnerStitialAd = null;
        ads.RetryInterStital();
        Assert.Empty(output.ToString());
    }

    [Fact]
    public void RewardedButtonsSetTheirBonusAndShowTheVideo()
    {
        ads.Get2XCoins();
        Assert.Equal(RewardedVideoBonus.Double_Up_Coins, ads.rewardedVideobonusState);
        ads.LvlLostDOubleU();
        Assert.Equal(RewardedVideoBonus.Lvl_Lost_DoubleUp, ads.rewardedVideobonusState);
        ads.Get1000CoinsXRewardedVideo();
        Assert.Equal(RewardedVideoBonus.Coins_1000, ads.rewardedVideobonusState);
        Assert.Equal("shown loaded shown loaded shown loaded", Said(Rewarded));
    }

    [Fact]
    public void RevieLifeShowsTheVideoOnlyWithARewardedAd()
    {
        ads.RevieLife();
        Assert.Equal(RewardedVideoBonus.Revive, ads.rewardedVideobonusState);
        Assert.Equal("shown loaded", Said(Rewarded));

        ads.rewardedadsClass = null;
        ads.RevieLife();
        Assert.Empty(output.ToString());
    }
}
