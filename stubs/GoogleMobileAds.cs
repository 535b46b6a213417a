// Plain stand-in for the Google Mobile Ads plug-in: no ad network is asked; a requested ad counts as loaded.
namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }
    public enum AdPosition { Bottom }

    public class AdRequest
    {
        public class Builder { public AdRequest Build() { return new AdRequest(); } }
    }

    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class BannerView
    {
        public string AdUnitId;
        public bool IsLoaded;
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { AdUnitId = adUnitId; }
        /// <summary>
        /// Marks the ad loaded at once, unlike the plug-in, which requests it from the network and
        /// loads later.
        /// </summary>
        public void LoadAd(AdRequest request) { IsLoaded = true; }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        public string AdUnitId;
        private bool _loaded;

        public void LoadAd(AdRequest request, string adUnitId) { AdUnitId = adUnitId; _loaded = true; }
        public bool IsLoaded() { return _loaded; }
        public void Show() { _loaded = false; }
    }
}
