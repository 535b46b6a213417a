/*
 * Checks the swipe arrow's tweens and the ads manager's banner and rewarded video through xUnit
 * facts. The arrow test steps DOTween by hand, one Update per step, so each assertion sees a whole
 * step applied. The ad tests build a fresh manager rather than the shared Instance and check the
 * ad unit ids handed to the plug-in.
 */
using System.Reflection;
using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void SwipeArrowBobsThenFadesOut()
    {
        GameObject arrow = new GameObject();
        RectTransform rectTransform = arrow.AddComponent<RectTransform>();
        Image image = arrow.AddComponent<Image>();
        SwipeArrowView view = arrow.AddComponent<SwipeArrowView>();
        // Set after AddComponent, so the component's Start has already run without the image.
        typeof(SwipeArrowView).GetField("_image", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, image);

        DOTween.Update();
        Assert.Equal((-25f, 0.9f), (rectTransform.anchoredPosition.y, rectTransform.localScale.y));
        DOTween.Update();
        Assert.Equal((0f, 1f), (rectTransform.anchoredPosition.y, rectTransform.localScale.y));
        view.FadeOut();
        Assert.False(view.IsActive);
        DOTween.Update();
        Assert.Equal(0f, image.color.a);
    }

    [Fact]
    public void BannerLoadsTheTestUnitOnceMade()
    {
        GoogleAdsManager ads = new GoogleAdsManager();
        // Loading before MakeBannerView must leave Banner null rather than throw.
        ads.LoadBannerView();
        Assert.Null(ads.Banner);
        ads.MakeBannerView();
        ads.LoadBannerView();
        Assert.True(ads.Banner.IsLoaded);
        Assert.Equal("ca-app-pub-3940256099942544/6300978111", ads.Banner.AdUnitId);
    }

    [Fact]
    public void RewardedVideoIsRequestedOnInitializeAndUsedUpWhenShown()
    {
        GoogleAdsManager ads = new GoogleAdsManager();
        ads.Initialize();
        Assert.True(ads.IsInitialized && ads.IsVideoLoaded);
        Assert.Equal("ca-app-pub-3940256099942544/5224354917", RewardBasedVideoAd.Instance.AdUnitId);
        ads.ShowVideoAd();
        Assert.False(ads.IsVideoLoaded);
    }
}
