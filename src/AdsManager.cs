/*
 * Keeps one ad controller alive across scene loads and starts loading an interstitial at startup.
 * Banner calls create, show, or hide and destroy a single top banner, rebuilding it when needed.
 * Showing the interstitial requests a new load, shows it only if one is ready, and updates public
 * flags when it closes.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class AdsManager : MonoBehaviour
{
    public bool intersitialLoaded, intersititalClosed;
    public static AdsManager Instance { get; set; }
    public string interstitalAdId = "ca-app-pub-0000000000000000/0000000000";
    private InterstitialAd interstitialAd;
    public string bannerADid = "ca-app-pub-0000000000000000/0000000001";
    private AdRequest request;
    private BannerView bannerview;

    void Awake()
    {
        // Only the first instance survives; later copies destroy their object and return before
        // loading any ads.
        if(Instance == null)
        {
            Instance = this;
        }else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        interstitialAd = new InterstitialAd(interstitalAdId);
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
    }

  
    public void RequestBanner()
    {
        bannerview = new BannerView(bannerADid, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerview.LoadAd(request);
        bannerview.Show();

    }
    public void HideBanner()
    {
        if (bannerview == null)
        {
            return;
        }
        // Destroying and clearing the view makes the next Showbanner call build a fresh banner
        // through RequestBanner.
        bannerview.Hide();
        bannerview.Destroy();
        bannerview = null;
    }
    public void Showbanner()
    {
        if (bannerview == null)
        {
            RequestBanner();
        }else
        {
            bannerview.Show();
        }
    }

    public void ShowIintertitial()
    {
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
        // The load started just above runs asynchronously, so this check sees an ad whose load had
        // already completed.
        if (interstitialAd.IsLoaded())
        {
            intersitialLoaded = true;
            interstitialAd.Show();
            print("loaded and showed interstitial ");
        }else
        {
            print("Not Ready Yet ");
        }
        // Removing before adding keeps a single close handler, however often this runs.
        interstitialAd.OnAdClosed -= InterstitalAd_onAdClosed;
        interstitialAd.OnAdClosed += InterstitalAd_onAdClosed;
    }
    private void InterstitalAd_onAdClosed(object sender, System.EventArgs e)
    {
        print("succes, the ad is closed now");
        intersitialLoaded = false;
        intersititalClosed = true;

    }

}
