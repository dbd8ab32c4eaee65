/*
 * Wraps Google Mobile Ads. Start initializes the SDK, requests an interstitial and subscribes to
 * the reward-based video singleton's events. Other scripts request ads through two static flags
 * that Update polls every frame: liberarIntersticial shows an interstitial and requests a new one,
 * and liberarAdRewardLoad starts a rewarded-video load. The rewarded video is reloaded after every
 * show, close and reward, so one can be ready for the next clicouNoAd.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class adMobNEW : MonoBehaviour {

    private BannerView bannerView;
    /// <summary>
    /// A new InterstitialAd replaces this field on every RequestInterstitialAd call, so Update
    /// always acts on the instance created last.
    /// </summary>
    private InterstitialAd interstitialView;
    private RewardBasedVideoAd rewardBasedVideoAd;

    public static bool liberarIntersticial;
    public static bool liberarAdRewardLoad;

    public bool liberarCOntadorAtualizaReward;

    public float ContadorRewardUpdate;



	// Use this for initialization
	void Start () {
        string appId = "YOUR_ADMOB_APP_ID";
        // Initialize the Google Mobile Ads SDK.
        MobileAds.Initialize(appId);
        // Requested here, at startup, so that a later liberarIntersticial (controlCenaBanho sets
        // it in its own Start) can find an ad already loading or loaded.
        RequestInterstitialAd();
        // Get singleton reward based video ad reference.
        this.rewardBasedVideoAd = RewardBasedVideoAd.Instance;

        // RewardBasedVideoAd is a singleton, so handlers should only be registered once.
        this.rewardBasedVideoAd.OnAdClosed += this.HandleOnAdClosed;
        this.rewardBasedVideoAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
        this.rewardBasedVideoAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;
        this.rewardBasedVideoAd.OnAdLoaded += this.HandleOnAdLoaded;
        this.rewardBasedVideoAd.OnAdOpening += this.HandleOnAdOpening;
        this.rewardBasedVideoAd.OnAdRewarded += this.HandleOnAdRewarded;
        this.rewardBasedVideoAd.OnAdStarted += this.HandleOnAdStarted;


        
    }

    public void RequestBanner() {
        //ADUNIT ID BANNER
        string adUnitID = "BANNER_KEY_HERE";
        //CREATE BANNER

        bannerView = new BannerView(adUnitID, AdSize.Banner, AdPosition.Bottom);
        //Create an empty ad request
        AdRequest request = new AdRequest.Builder().Build();

        //Load banner with the request
        bannerView.LoadAd(request);
    }
    public void clicouNoAd() {
        // If a video is ready, it is shown and a replacement load starts immediately. Otherwise
        // only a load starts, and the player has to click again once it has arrived.
        if (rewardBasedVideoAd.IsLoaded()) {
            rewardBasedVideoAd.Show();
            LoadAdReward();
            liberarCOntadorAtualizaReward = true;
        }
        else {
            LoadAdReward();
        }
    }

    public void LoadAdReward() {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
        this.rewardBasedVideoAd.LoadAd(new AdRequest.Builder().Build(), adUnitId);
    }

    #region RewardedAd callback handlers 
    public void HandleOnAdLoaded(object sender, System.EventArgs args) {
      
    }

    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
      
    }

    public void HandleOnAdOpening(object sender, System.EventArgs args) {
       
    }

    public void HandleOnAdStarted(object sender, System.EventArgs args) {

    }
    /// <summary>
    /// Reloading on close lets a video become ready for the next clicouNoAd.
    /// </summary>
    public void HandleOnAdClosed(object sender, System.EventArgs args) {
        LoadAdReward();

    }

    /// <summary>
    /// The reward handler only reloads; no in-game reward is granted here.
    /// </summary>
    public void HandleOnAdRewarded(object sender, Reward args) {
        LoadAdReward();

    }

    public void HandleOnAdLeavingApplication(object sender, System.EventArgs args) {
        
    }
    #endregion




    public void RequestInterstitialAd() {
        //ADUNIT ID INTERSTITIAL
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        interstitialView = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();

        interstitialView.LoadAd(request);
    }

    // Update is called once per frame
    void Update () {
        // The flag is cleared in both branches, so each request is handled once, and a new
        // interstitial is requested either way.
        if (liberarIntersticial) {
            if (interstitialView.IsLoaded()) {
                interstitialView.Show();
                Debug.Log("SHOW AD XXX");
                RequestInterstitialAd();
                liberarIntersticial = false;
            }
            else {
                RequestInterstitialAd();
                liberarIntersticial = false;
                interstitialView.Show();


            }
        }

        // Polled here so that any script can start a rewarded load by setting a static flag,
        // without needing a reference to this component.
        if (liberarAdRewardLoad) {
            LoadAdReward();
            liberarAdRewardLoad = false;
        }

        // A 0.8-second timer started when a rewarded video is shown. When it expires, it only
        // resets its own counter and flag.
        if (liberarCOntadorAtualizaReward) {
            ContadorRewardUpdate += 1f * Time.deltaTime;
            if (ContadorRewardUpdate >= 0.8f) {
                liberarCOntadorAtualizaReward = false;
                ContadorRewardUpdate = 0;
                liberarCOntadorAtualizaReward = false;
            }

        }

    }
}
