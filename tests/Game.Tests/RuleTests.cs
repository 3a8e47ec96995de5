/*
 * Checks the static tables and the geometry helpers directly, then drives one battle through Play
 * to check when progress is saved. The tables and helpers need no scene. The progress test starts
 * a level-1 battle and sets MainLogic's private BoCi field by reflection to force a win. It then
 * moves GlobeDate.g_NowScene and g_GameStep between frame batches, and checks both the static step
 * and the "GameStep" value in PlayerPrefs.
 */
using System.Reflection;
using Assets.GameData;
using Assets.Script;
using UnityEngine;
using Xunit;
using static Play;

// The rules that the jobs rest on.
public class RuleTests
{
    [Fact]
    public void TableReaders()
    {
        var wave = GlobeDate.GetMonsterTypeList(0, 0);
        Assert.Equal(5, wave.Count);
        Assert.Equal("Monster_2", wave[0].ObjName);
        Assert.Equal(1, wave[0].MonsterCount);
        Assert.Equal(3, GlobeDate.GetMonsterTypeList(0, 2)[4].MonsterCount);
        // Scene 99 has no row, and the reader gives an empty list instead of throwing.
        Assert.Empty(GlobeDate.GetMonsterTypeList(99, 0));
        MonsterProp elite = GlobeDate.GetMonsterProp(1, 4, 2);
        Assert.Equal(184, elite.Att);
        Assert.Equal(1260, elite.Hp);
        Assert.Equal(15, GlobeDate.GetScenesBoCi(0));
        // Scene 32 reads as having zero waves, while scene 0 has 15.
        Assert.Equal(0, GlobeDate.GetScenesBoCi(32));

        GlobeDate.SpriteProp p0 = GlobeDate.GetSpriteProp(0, SpriteType.ShouWeiSprite);
        Assert.Equal(40, p0.Att);
        Assert.Equal(30, p0.AdvanceNeed);
        // At level 0 the guard sprite has no effect name; the other sprite types at levels 1 and 2
        // do.
        Assert.Null(p0.EffectName);
        GlobeDate.SpriteProp p1 = GlobeDate.GetSpriteProp(1, SpriteType.YouLiSprite);
        Assert.Equal(20, p1.Att);
        Assert.Equal(0.22f, p1.Speed);
        Assert.Equal(50, p1.AdvanceNeed);
        Assert.Equal(0.55f, p1.TrailLong);
        Assert.Equal("SpriteEffect_1", p1.EffectName);
        Assert.Equal("SpriteEffect_2", GlobeDate.GetSpriteProp(2, SpriteType.HanBingSprite).EffectName);
        Assert.Equal(25, GlobeDate.GetSpriteProp(2, SpriteType.HanBingSprite).Att);

        Assert.Equal(4, GlobeDate.GetElectromagneticWaveProp(1, 0, 1).frequency);
        Assert.Equal(50, GlobeDate.GetElectromagneticWaveProp(1, 0, 1).AdvanceNeed);
        Assert.Equal(10, GlobeDate.GetElectromagneticWaveProp(0, 0, 2).Att);
        Assert.Equal(0, GlobeDate.GetElectromagneticWaveProp(0, 0, 2).frequency);
    }

    /// <summary>
    /// GetAngleY gives degrees clockwise from +z, so (1,0,1) is 45 and (-1,0,1) is 315. angleAB
    /// uses the same direction in radians, so +x is π/2 and -x is 3π/2. Both are compared to 3
    /// decimals.
    /// </summary>
    [Fact]
    public void AngleHelpersAndSplit()
    {
        Vector3 o = new Vector3();
        Assert.Equal(45, myHelp.GetAngleY(o, new Vector3(1, 0, 1)), 3);
        Assert.Equal(315, myHelp.GetAngleY(o, new Vector3(-1, 0, 1)), 3);
        Assert.Equal(135, myHelp.GetAngleY(o, new Vector3(1, 0, -1)), 3);
        Assert.Equal(225, myHelp.GetAngleY(o, new Vector3(-1, 0, -1)), 3);
        Assert.Equal(270, myHelp.GetAngleY(o, new Vector3(-5, 0, 0)), 3);

        GameObject a = new GameObject(), b = new GameObject();
        b.transform.position = new Vector3(0, 0, 2);
        Assert.Equal(0, myHelp.angleAB(a, b), 3);
        b.transform.position = new Vector3(2, 0, 0);
        Assert.Equal(Mathf.PI / 2, myHelp.angleAB(a, b), 3);
        b.transform.position = new Vector3(-2, 0, 0);
        Assert.Equal(3 * Mathf.PI / 2, myHelp.angleAB(a, b), 3);

        // With these arguments it returns the part after the underscore.
        Assert.Equal("3", myHelp.SplitString("BattleScene_3", 2, 1));
    }

    [Fact]
    public void ProgressAdvancesOnlyOnAWinOfTheNewestLevel()
    {
        Play g = new Play();
        g.Battle();
        // BoCi is private, so reflection sets it. A value of 1000 is far past the 15 waves of
        // scene 0, so the next frames show the win panel.
        FieldInfo boCi = typeof(MainLogic).GetField("BoCi", BindingFlags.Instance | BindingFlags.NonPublic);
        MainLogic logic = GlobeDate.g_NowSceneObj.GetComponent<MainLogic>();
        // Scene 0 is not the newest level when the step is 1, so winning leaves the step at 1.
        // Play deleted the prefs file, so the saved "GameStep" is still 0.
        GlobeDate.g_GameStep = 1;
        boCi.SetValue(logic, 1000);
        g.Frames(3);
        Assert.True(Shown("BattleUI(Clone)/Win"));
        Assert.Equal(1, GlobeDate.g_GameStep);
        Assert.Equal(0, PlayerPrefs.GetInt("GameStep"));

        // Scene 1 now matches step 1, so the win raises the step to 2 and saves it. More frames
        // leave it at 2.
        GlobeDate.g_NowScene = 1;
        g.Frames(3);
        Assert.Equal(2, GlobeDate.g_GameStep);
        Assert.Equal(2, PlayerPrefs.GetInt("GameStep"));
        g.Frames(3);
        Assert.Equal(2, GlobeDate.g_GameStep);

        // At scene 31 and step 31 the step does not move past 31.
        GlobeDate.g_NowScene = GlobeDate.g_GameStep = 31;
        g.Frames(3);
        Assert.Equal(31, GlobeDate.g_GameStep);
    }
}
