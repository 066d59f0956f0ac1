/*
 * Stores the start, intermediate and end points of one serializable Bezier path.
 */
using UnityEngine;
using System;


//贝塞尔点数据,用于存贮粒子的路线,在GameScene中画提供各道具粒子的路线
[Serializable]
public class BezierPointInfo {
    public Vector3 starting;
    public Vector3 intermediate;
    public Vector3 end;   
}
