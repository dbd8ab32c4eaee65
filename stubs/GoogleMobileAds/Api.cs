// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): no ad service; a load makes an ad loaded, a show prints it and unloads it; it never rewards.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>
        /// Does nothing in this stub; the real call starts the Mobile Ads SDK.
        /// </summary>
        public static void Initialize(string appId)
        {
        }
    }

    public enum AdSize
    {
        Banner,
    }

    public enum AdPosition
    {
        Bottom,
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class Reward : EventArgs
    {
    }

    // A loaded banner is on screen, as the real SDK shows it.
    public class BannerView
    {
        readonly string adUnitId;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request) => Engine.Print($"ad: banner {adUnitId} at {position}");
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded) return;
            Engine.Print("ad: interstitial " + adUnitId);
            loaded = false;
        }
    }

    public class RewardBasedVideoAd
    {
        static RewardBasedVideoAd instance;
        string adUnitId;

        public static RewardBasedVideoAd Instance => instance ??= new RewardBasedVideoAd();

        /// <summary>
        /// This stub never raises any of these events, whereas the real SDK raises them as a video
        /// loads, fails, opens, starts, closes or leaves the app.
        /// </summary>
        public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdStarted, OnAdClosed, OnAdLeavingApplication;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId) => this.adUnitId = adUnitId;

        public bool IsLoaded() => adUnitId != null;

        public void Show()
        {
            if (adUnitId == null) return;
            Engine.Print("ad: reward video " + adUnitId);
            adUnitId = null;
        }
    }
}
