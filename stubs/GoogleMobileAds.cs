// Stand-in for the ad network.
using System;
using static UnityEngine.MonoBehaviour;

namespace GoogleMobileAds.Api;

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

public enum AdSize
{
    Banner
}

public enum AdPosition
{
    Top
}

public class InterstitialAd(string id)
{
    public static InterstitialAd Showing;
    public event EventHandler OnAdClosed;
    private bool loaded;

    public void LoadAd(AdRequest request)
    {
        // Finishes loading at once, unlike the Google Mobile Ads SDK, where loading completes
        // later over the network.
        loaded = id != "";
    }
    public bool IsLoaded()
    {
        return loaded;
    }
    public void Show()
    {
        Showing = this;
        print("interstitial " + id + " shown");
    }
    public void Close()
    {
        Showing = null;
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}

public class BannerView(string id, AdSize size, AdPosition position)
{
    private string name = "banner " + id + " at " + position + " ";

    public void LoadAd(AdRequest request)
    {
    }
    public void Show()
    {
        print(name + "shown");
    }
    public void Hide()
    {
        print(name + "hidden");
    }
    public void Destroy()
    {
        print(name + "destroyed");
    }
}
