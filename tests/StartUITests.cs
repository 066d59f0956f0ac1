using System;
using System.IO;
using UnityEngine;
using Xunit;

// The tests read standard output, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartUITests {
    private readonly StartUI startUI = new StartUI { exitConfirm = new GameObject() };

    /// <summary>
    /// Swaps Console.Out for a StringWriter and restores it in finally, even if the action throws,
    /// then splits what was captured into its non-empty lines.
    /// </summary>
    private static string[] Lines(Action action) {
        TextWriter standardOutput = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { action(); } finally { Console.SetOut(standardOutput); }
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void AwakeShowsTheAdsAndAWatchedVideoPays100Coins() {
        // Clears any handler that an earlier test left on the shared SDK instance, so the payout
        // below comes only from this Awake.
        Adunion4Unity.Instance.OnGotVideoReward = null;
        Assert.Equal(new[] { "Adunion4Unity.preloadInterstitialAd", "Adunion4Unity.preloadBannerAd",
            "Adunion4Unity.showInterstitial 1", "Adunion4Unity.showBannerAd 7" }, Lines(startUI.Awake));
        // Coins carry over between tests in PlayerPrefs, so the check is relative: 200 before the
        // video must become 300.
        int coins = PlayerPrefs.GetInt("Coin");
        Adunion4Unity.Instance.OnGotVideoReward();
        Assert.Equal(coins + 100, PlayerPrefs.GetInt("Coin"));
    }

    [Fact]
    public void StartLoadsTheModelSelectScene() {
        Assert.Equal(new[] { "Application.LoadLevel " + Constant.SELECT_MODEL_SCENE }, Lines(startUI.onStartClick));
    }

    [Fact]
    public void RateAndMoreLinkOut() {
        Assert.Equal(new[] { "Adunion4Unity.linkTo 1" }, Lines(startUI.onRateClick));
        Assert.Equal(new[] { "moreGame", "Adunion4Unity.linkTo 0" }, Lines(startUI.onMoreClick));
    }

    [Fact]
    public void QuitAsksForConfirmation() {
        Assert.Equal(new[] { "Adunion4Unity.showInterstitial 4", "GameObject.SetActiveRecursively True" },
            Lines(startUI.onQuitClick));
        Assert.Equal(new[] { "GameObject.SetActiveRecursively False" }, Lines(startUI.closeConfirm));
        Assert.Equal(new[] { "quitGame", "Application.Quit" }, Lines(startUI.sureExit));
    }

    [Fact]
    public void DestroyRemovesTheBannerAndTheRewardHandler() {
        Adunion4Unity.Instance.OnGotVideoReward = null;
        Lines(startUI.Awake);
        Assert.Equal(new[] { "Adunion4Unity.destroyBannerAd" }, Lines(startUI.OnDestroy));
        // A second StartUI registers its handler again. A rise of exactly 100 shows that the
        // destroyed instance no longer pays as well.
        Lines(new StartUI().Awake);
        int coins = PlayerPrefs.GetInt("Coin");
        Adunion4Unity.Instance.OnGotVideoReward();
        Assert.Equal(coins + 100, PlayerPrefs.GetInt("Coin"));
    }

    [Fact]
    public void UpdatePrintsProgressOnlyWhileLoading() {
        Assert.Empty(Lines(startUI.Update));
        // A progress of 0.5 while the load is not done is printed as the percentage 50.
        startUI.async = new AsyncOperation { progress = 0.5f };
        Assert.Equal(new[] { "50" }, Lines(startUI.Update));
        // Once isDone is set, Update prints nothing, even though async still holds the operation.
        startUI.async.isDone = true;
        Assert.Empty(Lines(startUI.Update));
    }
}
