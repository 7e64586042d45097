/*
 * Keeps a single ad controller alive across scene loads and forwards banner, interstitial and
 * rewarded-video requests to the Google Mobile Ads banner and to the interstitial and rewarded
 * components set in the Inspector. The first instance becomes the static instance; later copies
 * destroy themselves. The banner is created on the first ShowBanner call and only shown or hidden
 * after that. Each rewarded request stores its bonus kind before handing off, so onVideoCompleted
 * can branch on it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace Nordatia
{
    public class AdsMonetization : MonoBehaviour
    {
        public static AdsMonetization adsMonetizations;

        public RewardedVideoBonus rewardedVideobonusState;

        GoogleMobileAds.Api.BannerView bannerView;

        public bool isOnGamePlay;
        [SerializeField]
        public RewardedVidA rewardedadsClass;
        public ShowSplashAd showSplashAd;
        public InterStitialAd itnerStitialAd;

        private const string Colon = ":";
        void Awake()
        {
            // The first Awake claims the static slot and is kept across scenes. Copies in later
            // scenes are destroyed so calls through adsMonetizations always reach the first
            // object.
            if (adsMonetizations == null)
            {
                adsMonetizations = this;
                DontDestroyOnLoad(gameObject);
            }
            else
            { Destroy(gameObject); }
        }

        void OnEnable()
        {
            // The subscription is paired with the removal in OnDisable, so a disabled or destroyed
            // object gets no sceneLoaded callbacks.
            SceneManager.sceneLoaded += SceneChanged;
        }

        void OnDisable()
        {
            SceneManager.sceneLoaded -= SceneChanged;
        }

        void RequestBanner()
        {
            string bannerID = "YOUR_BANNER_AD_UNIT_ID";

            // The banner uses the standard size and sits at the top of the screen. It is loaded
            // and then shown right away.
            bannerView = new GoogleMobileAds.Api.BannerView(bannerID, GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Top);
            GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
            bannerView.LoadAd(request);
            bannerView.Show();
        }

        public void ShowBanner()
        {
            // The banner view is built only once. Later calls reuse it, so repeated ShowBanner
            // calls never stack banners.
            if (bannerView == null)
                RequestBanner();
            else
                bannerView.Show();
        }

        public void HideBanner()
        {
            // Before the first ShowBanner there is no view, so this does nothing.
            if (bannerView != null)
                bannerView.Hide();
        }


        void SceneChanged(Scene scene, LoadSceneMode mode)
        {
        }

        void Start()
        {
        }

        public void RetryInterStital()
        {

            ShoWInterStitial();
        }

        public void ShoWInterStitial()
        {
            // Unity's bool conversion also treats a destroyed component as missing, so the call is
            // skipped in that case.
            if (itnerStitialAd)
                itnerStitialAd.ShoWInterStitial();

        }
        public void RevieLife()
        {
            // The bonus kind is recorded before the video starts so the completion handler can
            // tell which reward was requested.
            rewardedVideobonusState = RewardedVideoBonus.Revive;
            if (rewardedadsClass != null)
                rewardedadsClass.Get1000CoinsXRewardedVideo();
        }

        public void Get1000CoinsXRewardedVideo()
        {
            rewardedVideobonusState = RewardedVideoBonus.Coins_1000;

            rewardedadsClass.Get1000CoinsXRewardedVideo();
        }
        public void Get2XCoins()
        {
            rewardedVideobonusState = RewardedVideoBonus.Double_Up_Coins;

            rewardedadsClass.Get2XCoins();
        }
        public void LvlLostDOubleU()
        {
            rewardedVideobonusState = RewardedVideoBonus.Lvl_Lost_DoubleUp;

            rewardedadsClass.LvlLostDOubleU();
        }

        public void onVideoCompleted()
        {
            // Reads the state through the static instance, which is the object the request methods
            // wrote to.
            switch (AdsMonetization.adsMonetizations.rewardedVideobonusState)
            {

                case RewardedVideoBonus.Coins_1000:
                    {
                        break;
                    }
                case RewardedVideoBonus.Double_Up_Coins:
                case RewardedVideoBonus.Lvl_Lost_DoubleUp:
                    {
                        break;
                    }
                default:
                    break;
            }

        }
    }
}
