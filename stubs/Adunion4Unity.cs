// Stand-in for the Adunion4Unity ad SDK, which is not on these machines: each call writes one line
// naming itself and its argument, and shows no ad. OnGotVideoReward is invoked by the caller who
// plays the SDK when a reward video has been watched, never by this stand-in.
using System;

public class Adunion4Unity {
    public static readonly Adunion4Unity Instance = new Adunion4Unity();
    public Action OnGotVideoReward;

    public void preloadInterstitialAd() => Console.WriteLine("Adunion4Unity.preloadInterstitialAd");
    public void preloadBannerAd() => Console.WriteLine("Adunion4Unity.preloadBannerAd");
    public void showInterstitial(int id) => Console.WriteLine("Adunion4Unity.showInterstitial " + id);
    public void showBannerAd(int id) => Console.WriteLine("Adunion4Unity.showBannerAd " + id);
    public void destroyBannerAd() => Console.WriteLine("Adunion4Unity.destroyBannerAd");
    public void linkTo(int id) => Console.WriteLine("Adunion4Unity.linkTo " + id);
}
