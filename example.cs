/*
 * Drives the swipe arrow through six frames, each one DOTween.Update, calling FadeOut before the
 * fifth frame's update and printing y, scale and alpha after each. Then it walks the ads manager
 * through initialize, banner and video, printing the loaded states.
 */
#:project src/Game.csproj
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

// Unity's part: the arrow's object with its components, and the Image that the scene hands the arrow.
GameObject arrow = new GameObject();
RectTransform rectTransform = arrow.AddComponent<RectTransform>();
Image image = arrow.AddComponent<Image>();
SwipeArrowView view = arrow.AddComponent<SwipeArrowView>();
// The field is non-public, so reflection sets it, after AddComponent has already run Start.
typeof(SwipeArrowView).GetField("_image", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(view, image);
for (int frame = 1; frame <= 6; frame++)
{
    if (frame == 5) view.FadeOut();
    DOTween.Update();
    Console.WriteLine($"frame {frame}: y {rectTransform.anchoredPosition.y}, scaleY {rectTransform.localScale.y}, alpha {image.color.a}");
}

GoogleAdsManager ads = GoogleAdsManager.Instance;
ads.Initialize();
ads.MakeBannerView();
ads.LoadBannerView();
Console.WriteLine($"banner {ads.Banner.AdUnitId} loaded: {ads.Banner.IsLoaded}");
ads.ShowVideoAd();
Console.WriteLine($"video loaded after showing: {ads.IsVideoLoaded}");
