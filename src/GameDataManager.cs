/*
 * Holds one shared instance, created on the first getInstance call, and hands scene loading and
 * quitting straight to Unity's Application.
 */
using UnityEngine;

//游戏数据管理,提供场景加载与退出游戏
public class GameDataManager {
    private static GameDataManager instance = null;

    public static GameDataManager getInstance(){
        if(null == instance)
            instance = new GameDataManager();
        return instance;
    }

    public void LoadScene(string sceneName){
        Application.LoadLevel(sceneName);
    }

    public void QuitGame(){
        Application.Quit();
    }
}
