/*
 * Wraps the Google Mobile Ads SDK in a singleton that is created on first access and serves a
 * bottom banner and a rewarded video. Initialize starts the SDK with AppID, fetches the shared
 * rewarded video object, requests its first ad and then sets IsInitialized. Banner work is
 * separate: MakeBannerView has to run before LoadBannerView, which does nothing while Banner is
 * null. Debug builds use the test unit IDs for both ad types.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class GoogleAdsManager
{
    private const string APP_ID_ANDROID = "YOUR_ANDROID_APP_ID";
    private const string APP_ID_IOS = "YOUR_IOS_APP_ID";
    public static string AppID
    {
        get { return APP_ID_ANDROID; }
    }
    /// <summary>
    /// RewardedBaseVideoInstance is only set here, so the rewarded video members below throw on a
    /// null reference if they are used before this runs.
    /// </summary>
    public void Initialize()
    {
        MobileAds.Initialize(AppID);
        InitializeRewardedVideoAds();
		IsInitialized = true;
    }

    static GoogleAdsManager _instance;
    public static GoogleAdsManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GoogleAdsManager();
            }
            return _instance;
        }
    }

    #region Banner Ad Code

    //Banner
    public BannerView Banner;
    public bool IsInitialized { get; protected set; }
    private const string BANNER_AD_TEST_UNIT_ID = "ca-app-pub-3940256099942544/6300978111";
    private const string BANNER_AD_UNIT_ID_ANDROID = "YOUR_ANDROID_BANNER_AD_UNIT_ID";
    private const string BANNER_AD_UNIT_ID_IOS = "YOUR_IOS_BANNER_AD_UNIT_ID";

    string BannerAdUnit
    {
        get { return BANNER_AD_UNIT_ID_ANDROID; }
    }

    public void MakeBannerView()
    {	
        string adUnit = BannerAdUnit;

        if (Debug.isDebugBuild)
        {
            adUnit = BANNER_AD_TEST_UNIT_ID;
        }

        // Each call replaces Banner with a newly built view and keeps no reference to the previous
        // one.
        Banner = new BannerView(adUnit, AdSize.Banner, AdPosition.Bottom);
    }

    public void LoadBannerView()
    {
        if (Banner != null)
        {
            AdRequest request = new AdRequest.Builder().Build();
            Banner.LoadAd(request);
        }
    }

    #endregion Banner Ad Code

    #region Rewarded Video Code

    //Rewarded Video
    private const string REWARDED_VIDEO_TEST_AD_UNIT_ID = "ca-app-pub-3940256099942544/5224354917";
    private const string REWARD_VIDEO_AD_UNIT_ID_ANDROID = "YOUR_ANDROID_REWARDED_VIDEO_AD_UNIT_ID";
    private const string REWARD_VIDEO_AD_UNIT_ID_IOS = "YOUR_IOS_REWARDED_VIDEO_AD_UNIT_ID";

    public RewardBasedVideoAd RewardedBaseVideoInstance { get; protected set; }

    string RewardVideoAdUnitID
    {
        get { return REWARD_VIDEO_AD_UNIT_ID_ANDROID; }
    }

    void InitializeRewardedVideoAds()
    {
        // RewardBasedVideoAd.Instance is the SDK's shared object, so repeated calls store the same
        // instance.
        RewardedBaseVideoInstance = RewardBasedVideoAd.Instance;
        RequestRewardedVideo();
    }

    public void RequestRewardedVideo()
    {
        string adUnit = RewardVideoAdUnitID;

        if (Debug.isDebugBuild)
        {
            adUnit = REWARDED_VIDEO_TEST_AD_UNIT_ID;
        }
        AdRequest request = new AdRequest.Builder().Build();

        // Request again after each shown video, since one loaded ad serves one Show.
        RewardedBaseVideoInstance.LoadAd(request, adUnit);
    }
    
    public bool IsVideoLoaded {
        // Check this before ShowVideoAd, which plays only an ad that has finished loading.
        get { return RewardedBaseVideoInstance.IsLoaded(); }
    }

    public void ShowVideoAd()
    {
        RewardedBaseVideoInstance.Show();
    }

    #endregion Rewarded Video Code

}
