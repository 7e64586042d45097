/*
 * Keeps one Google Mobile Ads interstitial preloaded. It requests one on Awake, and after each
 * show it destroys the used ad and loads a new one.
 */
using UnityEngine;

namespace Nordatia
{
public class InterStitialAd : MonoBehaviour {
    GoogleMobileAds.Api.InterstitialAd interstitial;

    void RequestInterstitial()
    {
        string interstitialID = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        interstitial = new GoogleMobileAds.Api.InterstitialAd(interstitialID);
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    void Awake()
    {
        RequestInterstitial();
    }

    void OnApplicationQuit()
    {
        interstitial.Destroy();

    }
    public void ShoWInterStitial()
    {
        if (interstitial != null)
        {
            // If the ad has not finished loading, nothing happens and the pending request is kept
            // for a later call.
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
                interstitial.Destroy();
                RequestInterstitial();
            }

        }
    }
}
}
