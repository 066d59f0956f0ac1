/*
 * Runs the start menu. Awake preloads and shows the interstitial and banner ads and subscribes to
 * the video-reward event; OnDestroy removes the banner and unsubscribes. The buttons load the
 * mode-selection scene, open links, or start a quit flow: an interstitial, then the confirmation
 * panel, where sureExit quits and closeConfirm hides the panel. Update logs load progress only
 * while async is set, and only loadScene sets it.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class StartUI : MonoBehaviour{
    public AsyncOperation async =null;
    public GameObject exitConfirm=null;

    public void Awake(){
        Adunion4Unity.Instance.preloadInterstitialAd();
        Adunion4Unity.Instance.preloadBannerAd();
        Adunion4Unity.Instance.showInterstitial(1);
        Adunion4Unity.Instance.showBannerAd(7);
        Adunion4Unity.Instance.OnGotVideoReward += OnVideoReward;
    }

    public void OnVideoReward(){
        // Each reward adds 100 coins; a missing "Coin" key reads as 0, so the first reward stores
        // 100.
        PlayerPrefs.SetInt("Coin", PlayerPrefs.GetInt("Coin")+100);
    }

    public void OnDestroy(){
        Adunion4Unity.Instance.destroyBannerAd();    
        Adunion4Unity.Instance.OnGotVideoReward -= OnVideoReward;
    }

    public void onStartClick(){
        GameDataManager.getInstance().LoadScene(Constant.SELECT_MODEL_SCENE);
    }

    private IEnumerator loadScene(){
        async = Application.LoadLevelAsync("GameScene_1");
        yield return async;    
    }

    public void Update(){
        if(null == async) 
            return;
        if(!async.isDone)
        {
            float progress = async.progress;
            print(progress*100.0f);
        }
    }

    public void onRateClick(){
        Adunion4Unity.Instance.linkTo(1);    
    }

    public void onMoreClick(){
        Debug.Log("moreGame");
        Adunion4Unity.Instance.linkTo(0);           
    }

    public void onQuitClick(){
        Adunion4Unity.Instance.showInterstitial(4);
        showExitConfirm();
    }

    public void closeConfirm(){
        //quit confirm
        exitConfirm.SetActiveRecursively(false);
    }

    void showExitConfirm(){
        exitConfirm.SetActiveRecursively(true);
    }

    public void sureExit(){
        Debug.Log("quitGame");
        GameDataManager.getInstance().QuitGame();
    }
}
