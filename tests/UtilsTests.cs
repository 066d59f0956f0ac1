using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class UtilsTests {
    [Fact]
    public void AngleBetweenPointsRunsFrom180ToMinus180() {
        // The last argument, 3, is the number of decimal places compared, since the angle comes
        // through float trigonometry and is not exact.
        Assert.Equal(90f, Utils.getAngleBetweenPoint(0, 0, 0, 1), 3);
        Assert.Equal(-90f, Utils.getAngleBetweenPoint(0, 0, 0, -1), 3);
        // A point straight to the left must give exactly 180, compared with no rounding.
        Assert.Equal(180f, Utils.getAngleBetweenPoint(0, 0, -1, 0));
    }

    [Fact]
    public void HeightIsTheRoadSurfaceAheadAndZeroOffTheRoad() {
        Transform surface = new Transform { tag = Constant.ROAD_TAG, position = new Vector3(0, 0.5f, 0) };
        Physics.surfaces.Clear();
        Physics.surfaces.Add(surface);
        // The hit keeps x at 3 and takes the surface's y of 0.5, while Utils moves z from 2 to
        // 0.8.
        Assert.Equal(new Vector3(3, 0.5f, 2 - 1.2f), Utils.getHeight(new Vector3(3, 1, 2), -1));
        // Only a surface with the road tag counts: the same hit on a surface with another tag
        // gives Vector3.zero.
        surface.tag = "Grass";
        Assert.Equal(Vector3.zero, Utils.getHeight(new Vector3(3, 1, 2), -1));
        // The surface list is static, so it is emptied here so that later tests do not hit this
        // surface.
        Physics.surfaces.Clear();
    }

    [Fact]
    public void TimeIsMinutesSecondsAndHundredths() {
        // 75.456 seconds is 1 minute, 15 seconds and 46 hundredths.
        Assert.Equal("01:15:46", Utils.timeToString(75.456f));
    }

    [Fact]
    public void NamesDoNotRepeatUntilThePoolIsRefilled() {
        Utils.initNamePool();
        HashSet<string> names = new HashSet<string>();
        for (int i = 0; i < 7; i++)
            names.Add(Utils.getName());
        Assert.Equal(7, names.Count);
        Utils.initNamePool();
        // After a refill, the first name drawn is again one of the seven already seen.
        Assert.Contains(Utils.getName(), names);
    }

    [Fact]
    public void EveryCallReturnsAllSevenPlayers() {
        Utils utils = new Utils();
        // The second pass checks that a repeat call still returns seven distinct player names.
        for (int call = 0; call < 2; call++) {
            UnityScript.Lang.Array players = utils.getOtherPlayerData();
            HashSet<string> names = new HashSet<string>();
            for (int i = 0; i < players.length; i++)
                names.Add(((PlayerData)players[i]).playerName);
            Assert.Equal(7, names.Count);
        }
    }
}
