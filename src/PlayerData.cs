/*
 * Pairs a player name with a power value that defaults to zero.
 */
using UnityEngine;
using System;

//用于:记录显示在排行榜面板的玩家数据～
[Serializable]
public class PlayerData : MonoBehaviour{
    public string playerName;
    public float PlayerPower = 0.0f;
}
