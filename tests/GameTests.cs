/*
 * Each test drives AdsManager through the stubs and checks its flags or the console text they
 * print.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    private System.IO.StringWriter output = new();
    private AdsManager manager;

    public GameTests()
    {
        System.Console.SetOut(output);
        // With Instance cleared, StartAndReward can expect this manager to stay the singleton.
        AdsManager.Instance = null;
        manager = new GameObject("A").AddComponent<AdsManager>();
    }

    [Fact]
    public void Banner()
    {
        manager.HideBanner();
        manager.bannerADid = "a";
        manager.Showbanner();
        manager.bannerADid = "b";
        // A new id is expected to reuse banner a until HideBanner destroys it.
        manager.Showbanner();
        manager.HideBanner();
        manager.Showbanner();
        Assert.Equal("banner a at Top shown\nbanner a at Top shown\nbanner a at Top hidden\nbanner a at Top destroyed\nbanner b at Top shown\n", output.ToString());
    }

    [Fact]
    public void Interstitial()
    {
        manager.ShowIintertitial();
        GoogleMobileAds.Api.InterstitialAd.Showing.Close();
        Assert.False(manager.intersitialLoaded);
        Assert.True(manager.intersititalClosed);
    }

    [Fact]
    public void StartAndReward()
    {
        // The player's extra AdsManager is expected to be destroyed, and two rewards to leave both
        // counters at 2.
        typeof(AdsManager).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "reward", "reward" } });
        Assert.Same(manager, AdsManager.Instance);
        Assert.Equal("destroyed AdsManager\nkeys 2, skis 2\n", output.ToString());
    }
}
