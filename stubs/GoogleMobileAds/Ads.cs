// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): no ad service is reached; each ad
// loads at once, and a shown interstitial or rewarded video prints that it showed.
using System;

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

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Top
    }

    public class BannerView
    {
        bool hidden;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public bool IsLoaded { get; private set; }

        /// <summary>A loaded banner shows until it is hidden.</summary>
        public bool IsShowing => IsLoaded && !hidden;

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
        }

        public void Show()
        {
            hidden = false;
        }

        public void Hide()
        {
            hidden = true;
        }

        public void Destroy()
        {
            IsLoaded = false;
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Loaded again only after the next LoadAd.</summary>
        public void Show()
        {
            loaded = false;
            Console.WriteLine("Interstitial ad showed: " + adUnitId);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}

namespace GoogleMobileAds.Api
{
    public class Reward : EventArgs
    {
    }

    public class RewardBasedVideoAd
    {
        string adUnitId;
        bool loaded;

        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Plays the video as watched to the end, then rewards; loaded again only after the next LoadAd.</summary>
        public void Show()
        {
            loaded = false;
            Console.WriteLine("Rewarded video watched: " + adUnitId);
            OnAdRewarded?.Invoke(this, new Reward());
        }
    }
}
