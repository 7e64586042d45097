// A plain stand-in for the Google Mobile Ads plugin, an ad service that can't run here: only what
// src/ calls. No ad network is here, so an ad loads at once, and each call writes one line.
namespace GoogleMobileAds.Api
{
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

    public enum AdSize
    {
        Banner
    }

    public enum AdPosition
    {
        Top
    }

    public class Reward
    {
    }

    public abstract class Ad(string name)
    {
        bool loaded;

        protected void Write(string what)
        {
            System.Console.WriteLine(name + " " + what);
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Write("loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public virtual void Show()
        {
            Write("shown");
        }
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize size, AdPosition position) : base("banner " + adUnitId)
        {
        }

        public void Hide()
        {
            Write("hidden");
        }
    }

    public class InterstitialAd(string adUnitId) : Ad("interstitial " + adUnitId)
    {
        public void Destroy()
        {
            Write("destroyed");
        }
    }

    public class RewardedAd(string adUnitId) : Ad("rewarded " + adUnitId)
    {
        public event System.EventHandler<Reward> OnUserEarnedReward;

        // The stand-in's viewer always watches to the end.
        public override void Show()
        {
            base.Show();
            OnUserEarnedReward?.Invoke(this, new Reward());
        }
    }
}
