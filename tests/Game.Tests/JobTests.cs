/*
 * Plays the game end to end through the Play harness: each test starts a fresh Play and feeds it
 * text commands through Do, such as a wait in seconds, a key name, a click on a path or a number,
 * or a tap at screen x and y, or steps whole frames through Frames. It then checks scene objects
 * by path, UI texts, the static lists and counters in GlobeDate and PublicObj, saved PlayerPrefs
 * and the Screen transcript. Tests also reach into the game directly, moving monsters, zeroing
 * speeds or setting souls, to force a hit or a cost in a known frame.
 */
using System.IO;
using System.Linq;
using Assets.GameData;
using UnityEngine;
using Xunit;
using static Play;

// One test a job, run from the Player's scene with its commands, as a player would run it.
public class JobTests
{
    /// <summary>
    /// These are the clone names of the level-select screen and the battle UI. The select screen's
    /// cells are named 0 to 15, and each has Text, Lock and button_BackGround children;
    /// button_BackGround marks the highlighted cell.
    /// </summary>
    const string Select = "ScenesSelectUI(Clone)";
    const string UI = "BattleUI(Clone)";

    [Fact]
    public void LogoThenSelectScreenAndSavedProgress()
    {
        Play g = new Play();
        // At 0.5 s only the logo shows, and at 1.2 s only the select screen, so the switch falls
        // between those two times.
        g.Do("wait 0.5");
        Assert.True(Shown("Logo"));
        Assert.Null(Find(Select));
        g.Do("wait 0.7");
        Assert.Null(Find("Logo"));
        Assert.True(Shown(Select));
        Assert.Contains("[Audio] MainMusic", g.Screen);
        // a first launch writes step 0 and starts at step 0: one level open
        Assert.Equal(0, PlayerPrefs.GetInt("GameStep"));
        Assert.Equal(0, GlobeDate.g_GameStep);
        Assert.True(Shown(Select + "/1/Lock"));

        // A saved step of 3 opens cells 0 to 3 on the next launch and keeps cell 4 locked, so cell
        // i is open while i is at most the step. With firstLaunch false the saved value is kept.
        PlayerPrefs.SetInt("GameStep", 3);
        new Play(firstLaunch: false).Do("wait 1.2");
        Assert.Equal(3, GlobeDate.g_GameStep);
        Assert.False(Shown(Select + "/3/Lock"));
        Assert.True(Shown(Select + "/4/Lock"));
    }

    [Fact]
    public void SelectScreenGridLocksAndKeys()
    {
        Play g = new Play();
        g.Do("wait 1.2");
        // Each cell i shows its level number, i + 1.
        for (int i = 0; i < 16; i++) Assert.Equal((i + 1).ToString(), Text(Select + "/" + i + "/Text"));
        Assert.True(Shown(Select + "/0/button_BackGround"));
        // Left and Up on cell 0 keep the highlight there, so movement stops at the grid's edge
        // instead of wrapping.
        g.Do("LeftArrow", "UpArrow");
        Assert.True(Shown(Select + "/0/button_BackGround"));
        for (int i = 0; i < 9; i++) g.Do("RightArrow");
        g.Do("DownArrow", "DownArrow");
        Assert.True(Shown(Select + "/15/button_BackGround"));
        Assert.False(Shown(Select + "/0/button_BackGround"));
        // a locked level does nothing, by key or by click
        g.Do("Return", "click 15");
        Assert.True(Shown(Select));
        // Up and seven Lefts must come back to cell 0, the only open level at step 0, because
        // KeypadEnter then opens the battle.
        g.Do("UpArrow");
        for (int i = 0; i < 7; i++) g.Do("LeftArrow");
        g.Do("KeypadEnter", "wait 0.1");
        Assert.True(Shown(UI));
        Assert.Null(Find(Select));

        // Escape on the select screen quits. In the stub, Application.Quit only sets
        // Engine.quitRequested, so the test reads that flag.
        new Play().Do("wait 1.2", "Escape");
        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void BattleWavesFlyAtTheEarth()
    {
        Play g = new Play();
        // After Battle the level starts with 150 souls, full health and one guardian already
        // placed.
        g.Battle();
        Assert.Contains("[Audio] BattleMusic", g.Screen);
        Assert.Equal("150", Text(UI + "/AllHunNum"));
        Assert.Equal("1000/1000", Text(UI + "/HpTxt"));
        Assert.Single(GlobeDate.g_ShouWeiSpriteList);
        // The first wave is announced within 2 s, and the step counter runs to 15 waves.
        g.Do("wait 2");
        Assert.Equal("第1波来袭！", Text(UI + "/BoCiTxt"));
        Assert.Equal("1/15", Text(UI + "/StepTxt"));
        // By 8.2 s exactly one monster is out, with 42 blood and 19 attack; Single would throw if
        // more had come.
        g.Do("wait 6.2");
        MonsterMove first = GlobeDate.g_MonsterList.Single().GetComponent<MonsterMove>();
        Assert.Equal(42, first.bloodValue);
        Assert.Equal(19, first.attValue);
        // Waits at most 120 more seconds for the health text to drop, then checks that the health
        // bar has shrunk below a width of 200.
        for (int s = 0; s < 120 && Text(UI + "/HpTxt") == "1000/1000"; s++) g.Do("wait 1");
        Assert.NotEqual("1000/1000", Text(UI + "/HpTxt"));
        Assert.True(Get<RectTransform>(UI + "/HpJinDuTiao/NowBlood").sizeDelta.x < 200);
    }

    [Fact]
    public void WinningLevelOneOnAFirstLaunchUnlocksLevelTwo()
    {
        Play g = new Play();
        g.Battle();
        // Runs up to 700 simulated seconds, removing every monster each second, until the Win
        // panel shows.
        for (int s = 0; s < 700 && !Shown(UI + "/Win"); s++)
        {
            g.Do("wait 1");
            // the player's kills: each monster leaves the list and the world
            foreach (GameObject m in GlobeDate.g_MonsterList.ToArray()) { GlobeDate.g_MonsterList.Remove(m); Object.Destroy(m); }
        }
        Assert.True(Shown(UI + "/Win"));
        Assert.Equal("15/15", Text(UI + "/StepTxt"));
        // Winning level 0 at step 0 saves step 1, so the next launch opens cell 1 and keeps cell 2
        // locked.
        Assert.Equal(1, PlayerPrefs.GetInt("GameStep"));
        new Play(firstLaunch: false).Do("wait 1.2");
        Assert.False(Shown(Select + "/1/Lock"));
        Assert.True(Shown(Select + "/2/Lock"));
    }

    [Fact]
    public void GuardiansBuildUpgradeKillAndReverse()
    {
        Play g = new Play();
        g.Battle();
        // Starting from one guardian, three Born clicks leave three guardians, 60 souls spent and
        // the button at Max, so one of the clicks adds nothing.
        g.Do("click ShouWei/BtnMain", "click ShouWei/BtnBorn", "click ShouWei/BtnBorn", "click ShouWei/BtnBorn");
        Assert.Equal(3, PublicObj.g_G_ShouWeiSpriteClone.transform.childCount);
        Assert.Equal("90", Text(UI + "/AllHunNum"));
        Assert.Equal("Max", Text("ShouWei/BtnBorn/HunIcon/NeedHunNum"));
        Assert.Contains("守卫精灵建造成功", g.Screen);
        // Advancing costs 30 (90 to 60), then 50 (60 to 10); the third click finds Max and spends
        // nothing.
        g.Do("click ShouWei/BtnAdvance");
        Assert.Equal("60", Text(UI + "/AllHunNum"));
        Assert.Equal("50", Text("ShouWei/BtnAdvance/HunIcon/NeedHunNum"));
        g.Do("click ShouWei/BtnAdvance", "click ShouWei/BtnAdvance");
        Assert.Equal("10", Text(UI + "/AllHunNum"));
        Assert.Equal("Max", Text("ShouWei/BtnAdvance/HunIcon/NeedHunNum"));
        // The checks cover every guardian, including the one placed at the start, so upgrades
        // reach all of them and not only new ones.
        foreach (GameObject s in GlobeDate.g_ShouWeiSpriteList)
        {
            Assert.Equal(150, s.GetComponent<BallMove>().Att);
            Assert.Equal(0.8f, s.GetComponent<BallMove>().Speed);
            Assert.Equal(0.7f, s.GetComponent<TrailRenderer>().time);
            Assert.Equal("SpriteEffect_2(Clone)", s.transform.GetChild(0).name);
        }

        // In 1 s a guardian moves more than 1 unit yet stays about 21 from the origin, so it
        // circles there.
        Vector3 before = GlobeDate.g_ShouWeiSpriteList[0].transform.position;
        g.Do("wait 1");
        Vector3 after = GlobeDate.g_ShouWeiSpriteList[0].transform.position;
        Assert.True(Vector3.Distance(before, after) > 1);
        Assert.InRange(Vector3.Distance(after, new Vector3()), 20.5f, 21.5f);

        // A monster placed on a guardian dies within 3 frames and pays one soul, taking souls from
        // 10 to 11. The check m == null holds because the stub's Object equality treats a
        // destroyed object as null.
        GameObject m = Monster("Monster_2", after);
        g.Frames(3);
        Assert.True(m == null);
        Assert.Equal("11", Text(UI + "/AllHunNum"));

        // A tap at x 100 leaves the speed at 0.8, while a tap at x 600 flips every guardian's
        // speed to -0.8.
        g.Do("tap 100 300");
        Assert.Equal(0.8f, GlobeDate.g_ShouWeiSpriteList[0].GetComponent<BallMove>().Speed);
        g.Do("tap 600 300");
        Assert.All(GlobeDate.g_ShouWeiSpriteList, s => Assert.Equal(-0.8f, s.GetComponent<BallMove>().Speed));
    }

    [Fact]
    public void RoamingSpritesHuntAndWander()
    {
        Play g = new Play();
        g.Battle();
        // Building and one advance cost 40 (150 to 110) and give the roaming sprite 20 attack.
        g.Do("click YouLi/BtnMain", "click YouLi/BtnBorn", "click YouLi/BtnAdvance");
        Assert.Equal("110", Text(UI + "/AllHunNum"));
        BaseSprite sprite = GlobeDate.g_YouLiSpriteList.Single().GetComponent<BaseSprite>();
        Assert.Equal(20, sprite.Att);
        Vector3 start = sprite.transform.position;
        g.Do("wait 1");
        Assert.True(Vector3.Distance(start, sprite.transform.position) > 5);

        // Zeroing the monster's speed after 2 frames holds it still, so the check waits up to 30 s
        // for a roaming sprite to find it and cut its 42 blood.
        MonsterMove m = Monster("Monster_2", new Vector3(60, 0, -40)).GetComponent<MonsterMove>();
        g.Frames(2);
        m.speedValue = 0;
        for (int s = 0; s < 30 && m.bloodValue == 42; s++) g.Do("wait 1");
        Assert.True(m.bloodValue < 42);
    }

    [Fact]
    public void IceSpritesSlowAMonsterOnce()
    {
        Play g = new Play();
        g.Battle();
        // The ice sprite costs 15 (150 to 135) and is held still at speed 0 so that the monster
        // can be moved onto it.
        g.Do("click HanBing/BtnMain", "click HanBing/BtnBorn");
        Assert.Equal("135", Text(UI + "/AllHunNum"));
        BaseSprite ice = GlobeDate.g_HanBingSpriteList.Single().GetComponent<BaseSprite>();
        ice.Speed = 0;
        MonsterMove m = Monster("Monster_2", new Vector3(100, 0, 0)).GetComponent<MonsterMove>();
        g.Frames(2);
        // Each visit hits for 5 (42 to 37, then 32), but the speed stays 0.04 / 3 both times, so
        // the slowing does not compound. The ice sprite survives its hits.
        for (int hit = 1; hit <= 2; hit++)
        {
            m.transform.position = ice.transform.position;
            g.Frames(2);
            m.transform.position = new Vector3(100, 0, 0);
            g.Frames(2);
            Assert.Equal(42 - 5 * hit, m.bloodValue);
            Assert.Equal(0.04f / 3, m.speedValue);
        }
        Assert.True(m.isFrozen);
        Assert.Contains("[Audio] AttackMonster", g.Screen);
        Assert.Equal(1, PublicObj.g_G_HanBingSpriteClone.transform.childCount);

        // two sprites kill one monster in the same step: one soul
        g.Do("click YouLi/BtnMain", "click YouLi/BtnBorn");
        g.Frames(1);
        BaseSprite youLi = GlobeDate.g_YouLiSpriteList.Single().GetComponent<BaseSprite>();
        youLi.Speed = 0;
        m.bloodValue = 1;
        m.transform.position = youLi.transform.position = ice.transform.position;
        g.Frames(2);
        Assert.True(m == null);
        Assert.Equal("126", Text(UI + "/AllHunNum"));
    }

    [Fact]
    public void EatingMonsterEatsSpritesButNotGuardiansAndTheCannonSetsThemFree()
    {
        Play g = new Play();
        g.Battle();
        g.Do("click YouLi/BtnMain", "click YouLi/BtnBorn");
        // Wave 5 with CreateMonster(0) brings an eating monster, which also shows the scene's
        // cannon.
        GlobeDate.g_NowBoCi = 5;
        GlobeDate.g_NowSceneObj.GetComponent<MainLogic>().CreateMonster(0);
        EatMonster eat = GlobeDate.g_EatMonsterList.Single().GetComponent<EatMonster>();
        Assert.True(Shown("BattleScene_0(Clone)/DaPao"));
        g.Frames(1);
        GameObject youLi = GlobeDate.g_YouLiSpriteList.Single();
        youLi.GetComponent<BaseSprite>().Speed = 0;
        GameObject guardian = GlobeDate.g_ShouWeiSpriteList.Single();
        guardian.GetComponent<BaseSprite>().Speed = 0;
        // The roaming sprite and the guardian are both put on the mouth; only the roaming sprite
        // is eaten, and DicHasEat counts it under key 1.
        youLi.transform.position = guardian.transform.position = eat.transform.Find("Mouth").position;
        g.Frames(2);
        Assert.True(youLi == null);
        Assert.True(guardian != null && GlobeDate.g_ShouWeiSpriteList.Single() == guardian);
        Assert.Empty(GlobeDate.g_YouLiSpriteList);
        Assert.Equal(1, eat.DicHasEat[1]);

        // Waits up to 30 s for the eating monster to die. Its death returns the eaten sprite to
        // the list, pays souls and hides the cannon.
        for (int s = 0; s < 60 && eat != null; s++) g.Do("wait 0.5");
        Assert.True(eat == null);
        Assert.Equal("141", Text(UI + "/AllHunNum"));
        Assert.Single(GlobeDate.g_YouLiSpriteList);
        Assert.False(Shown("BattleScene_0(Clone)/DaPao"));

        // The cannon's first build costs 5 (141 to 136). Two more Born and three Advance clicks
        // spend 15 more, after which both buttons read Max and the attack level is 3.
        g.Do("click DaPao/BtnMain", "click DaPao/BtnBorn");
        Assert.Equal("136", Text(UI + "/AllHunNum"));
        Assert.Equal("5", Text("DaPao/BtnBorn/HunIcon/NeedHunNum"));
        g.Do("click DaPao/BtnBorn", "click DaPao/BtnBorn", "click DaPao/BtnAdvance", "click DaPao/BtnAdvance", "click DaPao/BtnAdvance");
        Assert.Equal("121", Text(UI + "/AllHunNum"));
        Assert.Equal("Max", Text("DaPao/BtnBorn/HunIcon/NeedHunNum"));
        Assert.Equal("Max", Text("DaPao/BtnAdvance/HunIcon/NeedHunNum"));
        Assert.Equal(3, GlobeDate.g_DaPaoAttLv);
    }

    [Fact]
    public void WarshipHiredOnPhoneKillsTheEatingMonsterAndLeaves()
    {
        // On the phone platform the hire button stays hidden until an eating monster comes, and a
        // hire costs 20.
        Play g = new Play(PLATFORM.PHONE);
        g.Battle();
        Assert.DoesNotContain("NullReferenceException", g.Screen);
        Assert.False(Shown(UI + "/BtnHire"));
        GlobeDate.g_NowBoCi = 5;
        GlobeDate.g_NowSceneObj.GetComponent<MainLogic>().CreateMonster(0);
        Assert.True(Shown(UI + "/BtnHire"));
        Assert.Equal("20", Text(UI + "/BtnHire/WarShipCostNum"));
        g.Frames(1);
        MonsterMove eat = GlobeDate.g_EatMonsterList.Single().GetComponent<MonsterMove>();
        eat.bloodValue = 9999;
        // Two clicks spend only 20 (150 to 130), so a second hire while the ship is out buys
        // nothing.
        g.Do("click BtnHire", "click BtnHire");
        Assert.Equal("130", Text(UI + "/AllHunNum"));
        Assert.True(GlobeDate.g_HasWarShip);
        for (int s = 0; s < 80 && eat != null; s++) g.Do("wait 0.5");
        Assert.True(eat == null);
        // Once the monster dies the ship is still shown, but the hire flag and button are already
        // cleared; within 4 s the ship is gone.
        g.Frames(2);
        Assert.True(Shown("WarShip(Clone)"));
        Assert.False(GlobeDate.g_HasWarShip);
        Assert.False(Shown(UI + "/BtnHire"));
        g.Do("wait 4");
        Assert.Null(Find("WarShip(Clone)"));

        // the monster dies while the ship is still on its way: the ship leaves all the same
        GlobeDate.g_NowBoCi = 5;
        GlobeDate.g_NowSceneObj.GetComponent<MainLogic>().CreateMonster(0);
        g.Frames(1);
        GameObject second = GlobeDate.g_EatMonsterList.Single();
        second.GetComponent<MonsterMove>().bloodValue = 9999;
        g.Do("click BtnHire", "wait 1");
        GlobeDate.RemoveEatMonsterList(second);
        Object.Destroy(second);
        for (int s = 0; s < 80 && Find("WarShip(Clone)") != null; s++) g.Do("wait 0.5");
        Assert.Null(Find("WarShip(Clone)"));
        Assert.False(GlobeDate.g_HasWarShip);
    }

    [Fact]
    public void ElectromagneticWaveBuildWavesAndUpgrades()
    {
        Play g = new Play();
        g.Battle();
        // The first Main click costs 15 and only starts research; a second click, which is free,
        // shows the Born button.
        g.Do("click EMW/BtnMain");
        Assert.Equal("135", Text(UI + "/AllHunNum"));
        Assert.Equal("研究电磁波", Text("EMW/BtnMain/Text"));
        Assert.False(Shown("EMW/BtnBorn"));
        g.Do("click EMW/BtnMain");
        Assert.True(Shown("EMW/BtnBorn"));
        Assert.Equal("135", Text(UI + "/AllHunNum"));
        // By 6.2 s the first wave is out.
        g.Do("wait 6.2");
        Assert.Equal(1, PublicObj.g_G_EMWClone.transform.childCount);
        // Born costs 20, then 50 (135 to 115 to 65), and the third click finds Max. The interval
        // reads 4 after the first Born, and after the upgrades a second wave is out within 2.1 s.
        g.Do("click EMW/BtnBorn");
        Assert.Equal("115", Text(UI + "/AllHunNum"));
        Assert.Equal("50", Text("EMW/BtnBorn/HunIcon/NeedHunNum"));
        Assert.Equal(4, Get<Earth>("Earth").EMW_interval);
        g.Do("click EMW/BtnBorn", "click EMW/BtnBorn");
        Assert.Equal("65", Text(UI + "/AllHunNum"));
        Assert.Equal("Max", Text("EMW/BtnBorn/HunIcon/NeedHunNum"));
        g.Do("wait 2.1");
        Assert.Equal(2, PublicObj.g_G_EMWClone.transform.childCount);
        // Advance costs 20 (65 to 45). The next one needs 50, so with 45 souls the second click is
        // refused with a hint and spends nothing.
        g.Do("click EMW/BtnAdvance");
        Assert.Equal("45", Text(UI + "/AllHunNum"));
        Assert.Equal("50", Text("EMW/BtnAdvance/HunIcon/NeedHunNum"));
        g.Do("click EMW/BtnAdvance");
        Assert.Equal("45", Text(UI + "/AllHunNum"));
        Assert.Contains("+ UIClone/TextHint(Clone): 所需魂值不够！", g.Screen);
    }

    [Fact]
    public void BattleKeysOnTvMoveThePressAndLeave()
    {
        Play g = new Play();
        g.Battle();
        Assert.DoesNotContain("NullReferenceException", g.Screen);
        // The press highlight starts on the guardians' Born button. Up there stays put, so Up then
        // Down lands on Advance.
        Assert.True(Find("ShouWei/BtnBorn/button_BackGround").activeSelf);
        g.Do("UpArrow", "DownArrow");
        Assert.True(Find("ShouWei/BtnAdvance/button_BackGround").activeSelf);
        Assert.False(Find("ShouWei/BtnBorn/button_BackGround").activeSelf);
        // Eight Downs from there reach the cannon's Advance button.
        for (int i = 0; i < 8; i++) g.Do("DownArrow");
        Assert.True(Find("DaPao/BtnAdvance/button_BackGround").activeSelf);
        // Five Ups and Return build one roaming sprite for 10 souls (150 to 140).
        for (int i = 0; i < 5; i++) g.Do("UpArrow");
        g.Do("Return");
        Assert.Equal("140", Text(UI + "/AllHunNum"));
        Assert.Single(GlobeDate.g_YouLiSpriteList);
        // In battle, Escape goes back to the select screen instead of quitting, unlike Escape on
        // the select screen.
        g.Do("Escape", "wait 0.1");
        Assert.Null(Find(UI));
        Assert.True(Shown(Select));
        Assert.False(Engine.quitRequested);
    }

    [Fact]
    public void HintsRiseAndFade()
    {
        Play g = new Play();
        g.Battle();
        // With only 20 souls the guardian build is refused and a hint appears.
        GlobeDate.g_AllHun = 20;
        g.Do("click ShouWei/BtnMain", "click ShouWei/BtnBorn");
        GameObject hint = Find("TextHint(Clone)");
        Assert.Equal("所需魂值不够！", hint.GetComponent<UnityEngine.UI.Text>().text);
        float y = hint.transform.localPosition.y;
        // Over 3 s the hint rises more than 30 and fades below alpha 0.1. By 11 s it has been
        // destroyed, which == null detects through the stub's equality.
        g.Do("wait 3");
        Assert.True(hint.transform.localPosition.y > y + 30);
        Assert.True(hint.GetComponent<UnityEngine.UI.Text>().color.a < 0.1f);
        g.Do("wait 8");
        Assert.True(hint == null);
    }

    [Fact]
    public void GameOverThenAdvertThenANewBattle()
    {
        Play g = new Play();
        g.Battle();
        g.Do("click YouLi/BtnMain", "click YouLi/BtnBorn");
        // A monster with 1000 attack is moved to (0, 0, 6), and within 3 frames its hit empties
        // the 1000 health.
        MonsterMove m = Monster("Monster_2", new Vector3(0, 0, 60)).GetComponent<MonsterMove>();
        g.Frames(2);
        m.attValue = 1000;
        m.transform.position = new Vector3(0, 0, 6);
        g.Frames(3);
        Assert.Equal("0/1000", Text(UI + "/HpTxt"));
        // Game over pauses the battle and clears the battle scenes and the roaming sprites.
        Assert.Equal(MainLogic.E_BattleState.PauseBattle, MainLogic.g_BattleState);
        Assert.True(Shown("GameOverUI(Clone)"));
        Assert.Equal(0, PublicObj.g_G_BattleScenesClone.transform.childCount);
        Assert.Equal(0, PublicObj.g_G_YouLiSpriteClone.transform.childCount);
        // Return on the game-over panel opens the advert screen, whose content list is empty here.
        g.Do("Return", "wait 0.1");
        Assert.Null(Find("GameOverUI(Clone)"));
        Assert.True(Shown("Advertising(Clone)"));
        Assert.Equal(0, Find("AdvertisingContent").transform.childCount);
        // Return, a 1 s wait and a click on 0 leave the advert for a new battle, reset to full
        // health, 150 souls, no monsters or roaming sprites, and one guardian.
        g.Do("Return", "wait 1", "click 0", "wait 0.1");
        Assert.Null(Find("Advertising(Clone)"));
        Assert.Equal("1000/1000", Text(UI + "/HpTxt"));
        Assert.Equal("150", Text(UI + "/AllHunNum"));
        Assert.Empty(GlobeDate.g_MonsterList);
        Assert.Empty(GlobeDate.g_YouLiSpriteList);
        Assert.Single(GlobeDate.g_ShouWeiSpriteList);
    }

    [Fact]
    public void ExitButtonClearsTheBattle()
    {
        Play g = new Play();
        g.Battle();
        // A guardian advance and an ice sprite come first, so the clearing checks below have
        // something to undo, including the guardian quality.
        g.Do("click ShouWei/BtnMain", "click ShouWei/BtnAdvance", "click HanBing/BtnMain", "click HanBing/BtnBorn", "click BtnExit", "wait 0.1");
        Assert.Null(Find(UI));
        Assert.True(Shown(Select));
        Assert.Equal(0, PublicObj.g_G_BattleScenesClone.transform.childCount);
        Assert.Equal(0, PublicObj.g_G_ShouWeiSpriteClone.transform.childCount);
        Assert.Equal(0, PublicObj.g_G_YouLiSpriteClone.transform.childCount);
        Assert.Empty(GlobeDate.g_HanBingSpriteList);
        Assert.Equal(0, GlobeDate.g_ShouWeiQuality);
    }

    [Fact]
    public void LogLinesSpinAndTheMd5Log()
    {
        Play g = new Play();
        g.Battle();
        // Opening the select screen writes a log line into LogContent, and its clone also shows in
        // the transcript.
        Assert.Contains(PublicObj.g_G_LogContent.transform.children, t => t.GetComponent<UnityEngine.UI.Text>().text == "关卡选择界面已打开");
        Assert.Contains("+ LogContent/LogTxt(Clone): 关卡选择界面已打开", g.Screen);
        // The sky turns 15 degrees about z in 0.5 s, which is checked to one decimal place.
        float z = Find("Sky").transform.eulerAngles.z;
        g.Do("wait 0.5");
        Assert.Equal(z + 15, Find("Sky").transform.eulerAngles.z, 1);
        // the file that NewBehaviourScript names is absent here: its hash is empty
        Assert.Contains("[Debug] \n", g.Screen + "\n");
    }
}
