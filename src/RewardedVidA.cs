using UnityEngine;

namespace Nordatia
{
public class RewardedVidA : MonoBehaviour {
    GoogleMobileAds.Api.RewardedAd rewardedAd;

    void RequestRewarded()
    {
        string rewardedID = "YOUR_REWARDED_AD_UNIT_ID";

        rewardedAd = new GoogleMobileAds.Api.RewardedAd(rewardedID);
        // The manager grants the bonus that the pressed button asked for.
        rewardedAd.OnUserEarnedReward += (sender, reward) => AdsMonetization.adsMonetizations.onVideoCompleted();
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        rewardedAd.LoadAd(request);
    }

    void Awake()
    {
        RequestRewarded();
    }

    void ShowRewarded()
    {
        // As with the interstitial, a shown video is replaced at once.
        if (rewardedAd.IsLoaded())
        {
            rewardedAd.Show();
            RequestRewarded();
        }
    }

    public void Get1000CoinsXRewardedVideo()
    {
        ShowRewarded();
    }

    public void Get2XCoins()
    {
        ShowRewarded();
    }

    public void LvlLostDOubleU()
    {
        ShowRewarded();
    }
}
}
