// Stand-in for the Unity player.
using UnityEngine;

// No frame loop runs, unlike Unity: each argument replays one tap in order.
CallModels callModels = new GameObject("CallModels").AddComponent<CallModels>();
new GameObject("AdsManager").AddComponent<AdsManager>();
foreach (string tap in args)
{
    switch (tap)
    {
        case "load":
            new GameObject("AdsManager").AddComponent<AdsManager>();
            break;
        case "banner":
            AdsManager.Instance.Showbanner();
            break;
        case "hide":
            AdsManager.Instance.HideBanner();
            break;
        case "interstitial":
            AdsManager.Instance.ShowIintertitial();
            break;
        case "close":
            GoogleMobileAds.Api.InterstitialAd.Showing?.Close();
            break;
        case "reward":
            callModels.CallReward();
            break;
    }
}
MonoBehaviour.print("keys " + Modules.keys + ", skis " + Modules.skis);
