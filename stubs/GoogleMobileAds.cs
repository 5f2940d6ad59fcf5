// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): no ad network is reached.
// Loading and showing an ad each write one line to standard output; that line is its screen.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { SmartBanner }

    public enum AdPosition { Top }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[Admob] banner ad loaded: " + adUnitId);
        }

        public void Show()
        {
            Console.WriteLine("[Admob] banner ad shown at " + position + ": " + adUnitId);
        }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("[Admob] interstitial ad loaded: " + adUnitId);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // Showing uses up the loaded ad.
        public void Show()
        {
            loaded = false;
            Console.WriteLine("[Admob] interstitial ad shown: " + adUnitId);
        }
    }
}
