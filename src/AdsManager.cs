/*
 * Wraps Google Mobile Ads banner and interstitial loading behind a static instance set in Awake.
 * Each request destroys the previous ad object before creating and loading a new one, so this
 * component holds at most one banner and one interstitial. showAdmobInterstitial uses the stored
 * interstitial directly, so LoadAdMobIntertitial has to run first.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class AdsManager : MonoBehaviour
{
    public static AdsManager Instance { get; set; }

    private InterstitialAd interstitial;
    private BannerView bannerView;

    private string adMobBannerID = "ca-app-pub-0000000000000000/0000000000";

    private string adMobInterstitialID = "ca-app-pub-0000000000000000/1111111111";

    void Awake()
    {
        // Each Awake overwrites Instance, so the most recently awakened AdsManager is the one
        // other scripts reach.
        Instance = this;
    }

    public void ShowAdMobBaner()
    {
        RequestBanner();
        Debug.Log("banner is working");
    }

    public void LoadAdMobIntertitial()
    {
        RequestInterstitial();
        Debug.Log("interstitial is working");
    }

    private void RequestBanner()
    {
        // The null-conditional skips the destroy on the first call, when no banner exists yet.
        this.bannerView?.Destroy();
        // Create a banner.
        this.bannerView = new BannerView(adMobBannerID, AdSize.Banner, AdPosition.Top);

        // Load a banner ad.
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }

    private void RequestInterstitial()
    {
        this.interstitial?.Destroy();
        // Create an interstitial.
        this.interstitial = new InterstitialAd(adMobInterstitialID);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }

    public void showAdmobInterstitial()
    {
        this.interstitial.Show();
    }
}
