/*
 * Static helpers give a direction angle, the road height below a point and a formatted time. A
 * static pool hands out display names, and each instance holds a fixed list of player entries that
 * it returns shuffled. getName removes each name it returns, so initNamePool refills the pool.
 */
using UnityEngine;
using System;

//玩家数据,以提供排行榜面板显示～
[Serializable]
public class Utils : MonoBehaviour {

    [NonSerialized]
    static UnityScript.Lang.Array _nameList = new UnityScript.Lang.Array("Lin.Yao","Meiling.Tang","Tao.Feng","Junhao.Bai","Kaiwen.Luo","Chrysanthemum","Daisy.Marguerite");

    /// <summary>
    /// Returns the direction from point 1 to point 2 in degrees, from -180 to 180: the acos of the
    /// normalized x gives 0 to 180, and negative y flips the sign. Example: (0,0) to (0,-1) gives
    /// acos(0)=90, negated to -90.
    /// </summary>
    public static float getAngleBetweenPoint(float px1,float py1,float px2,float py2)
    {
	    float px = px2 - px1;
	    float py = py2 - py1;
	    float distance = Mathf.Sqrt(Mathf.Pow(px, 2) + Mathf.Pow(py, 2));
	    float px3 = px/distance;
	    float angle = Mathf.Acos(px3);
	    float angle2 = 180/(Mathf.PI/angle);
	    if(py < 0)
	    {
		    angle2 = -angle2;
	    }
	    if(py == 0 && px < 0)
	    {
		    angle2 = 180;		
	    }
        return angle2;
    }

    /// <summary>
    /// Raises the point by 1, shifts it 1.2 along z scaled by direction, and casts 2 units down. A
    /// hit counts only on a road-tagged collider; otherwise it returns Vector3.zero.
    /// </summary>
    public static Vector3 getHeight(Vector3 point,float direction)
    {
        Vector3 _p = point;
        _p.y += 1;
        _p.z += 1.2f * direction;
        Ray r = new Ray(_p,Vector3.down);
        RaycastHit rh = new RaycastHit();
        Vector3 result;
        if(Physics.Raycast(r,out rh,2)&&rh.transform.tag==Constant.ROAD_TAG)
        {
            Debug.DrawLine(_p,rh.point);
            result = rh.point;
        }else
            result = Vector3.zero;
        return result;
    }

    /// <summary>
    /// Formats seconds as mm:ss:hh. Example 125.37: sInt 125, mInt 2, sInt 5, time 120.37, string
    /// "120.37", giving "02:05:37".
    /// </summary>
    public static string timeToString( float time)
    {
        string timeString = string.Empty;
        int sInt = 0;
        int mInt = 0;
        sInt = (int)time;
        mInt = Mathf.FloorToInt(sInt / 60) ;
        sInt = sInt%60;
        // Only the last two characters of the f2 string are used, which are the hundredths, so the
        // whole minutes left in time do not matter.
        time -= sInt;           
        timeString = time.ToString("f2");
        return                   ((mInt < 10 ? "0" + mInt : mInt.ToString())+ ":" + (sInt < 10 ? "0" + sInt : sInt.ToString()) + ":" + timeString.Substring(timeString.Length - 2, 2));
    }

    public static void initNamePool(){
        _nameList = new UnityScript.Lang.Array("Lin.Yao","Meiling.Tang","Tao.Feng","Junhao.Bai","Kaiwen.Luo","Chrysanthemum","Daisy.Marguerite");
    }

    public static string getName(){
        int index = UnityEngine.Random.Range(0,_nameList.length);
        string playerName = (string)_nameList[index];
        _nameList.RemoveAt(index);
        return playerName;
    }

    UnityScript.Lang.Array playerDataList;
    public UnityScript.Lang.Array getOtherPlayerData()
    {
        PlayerData playerData = null;
        if(null==playerDataList)
        {
            playerDataList = new UnityScript.Lang.Array();
            playerData = new PlayerData();
            playerData.playerName = "Lin.Yao";
            playerData.PlayerPower = 8.0f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName = "Meiling.Tang";
            playerData.PlayerPower = 7.5f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName = "Tao.Feng";
            playerData.PlayerPower = 7.1f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName = "Junhao.Bai";
            playerData.PlayerPower = 6.8f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName = "Kaiwen.Luo";
            playerData.PlayerPower = 7.8f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName = "Chrysanthemum";
            playerData.PlayerPower = 8.3f;
            playerDataList.Push(playerData);
            playerData = new PlayerData();
            playerData.playerName =  "Daisy.Marguerite";
            playerData.PlayerPower = 6.5f;
            playerDataList.Push(playerData);
                    
        }    
        
        UnityScript.Lang.Array pd = playerDataList.Slice(0, playerDataList.length);
        int currentIndex = pd.length;
        // Each pass takes a random element from the front part not yet moved, moves it to the end
        // and shrinks that part by one.
        while (currentIndex > 0) {
            var randomIndex = UnityEngine.Random.Range (0, currentIndex--);
            playerData = (PlayerData)pd[randomIndex];
            pd.RemoveAt (randomIndex);
            pd.Push (playerData);
        }

        return pd;
    }
} 
