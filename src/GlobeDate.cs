/*
 * Holds the game's shared state in static fields: lists of live monsters and sprites, scene and UI
 * objects, upgrade levels and costs, and the player's hun total. Setting the hun total also
 * refreshes the battle UI. Static helpers read the tables in Assets.GameData to build monster,
 * sprite and electromagnetic-wave properties. Other helpers keep the eaten-monster list in step
 * with the cannon and the hire button. Entries are not removed automatically when their objects
 * are destroyed; callers remove them, as Bullet and Earth do.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class GameRecord
{

}

public class GlobeDate : MonoBehaviour {
    //全部的怪物表
    public static List<GameObject> g_MonsterList = new List<GameObject>();
    //正在被吃的怪物表
    public static List<GameObject> g_EatMonsterList = new List<GameObject>();
    //防守精灵列表
    public static List<GameObject> g_ShouWeiSpriteList = new List<GameObject>();
    //游离精灵列表
    public static List<GameObject> g_YouLiSpriteList = new List<GameObject>();
    //寒冰精灵精灵列表
    public static List<GameObject> g_HanBingSpriteList = new List<GameObject>();

    public GameObject[] EliteMonster;
    public static GameObject[] g_EliteMonster;

    //当前场景的物体
    public static GameObject g_NowSceneObj;
    //战斗ui预制
    public static GameObject g_BattleUI;
    //失败ui
    public static GameObject g_GameOverUI;

    //游戏步骤
    public static int g_GameStep;
    public static int g_NowScene;
    public static int g_NowBoCi;
    public static int g_NowGroup;

    //发射卡牌所需魂数量
    public static int g_shouWeiNeedHun = 0;
    public static int g_youLiNeedHun = 0;
    public static int g_hanBingNeedHun = 0;

    public static int g_EMWNeedHun;
    public static int g_daPaoAttNeedHun;
    public static int g_daPaoAttSpeedNeedHun;

    //玩家总魂数
    public static int _AllHun;
    /// <summary>
    /// The setter writes the battle UI label, so g_BattleUI must be set before the total changes.
    /// For example, g_AllHun++ reads the total, adds one and updates the text.
    /// </summary>
    public static int g_AllHun
    {
        get
        {
            return _AllHun;
        }
        set
        {
            _AllHun = value;
            g_BattleUI.GetComponent<BattleUI>().G_AllHunNum.text = value.ToString();
        }
    }


    /// <summary>
    /// Filled by GetSpriteProp from one row of a sprite table.
    /// </summary>
    public class SpriteProp
    {
        public float Att;
        public float Speed;
        public int AdvanceNeed;
        public float TrailLong;
        public string EffectName;
    }
    /// <summary>
    /// Filled by GetElectromagneticWaveProp, which sets only Att or only frequency, depending on
    /// the table asked for.
    /// </summary>
    public class ElectromagneticWaveProp
    {
        public float Att;
        public float frequency;
        public float AdvanceNeed;
    }

    /// <summary>
    /// 有没有舰队
    /// </summary>
    public static bool g_HasWarShip;

    //开启舰船所需花费
    public static int g_WarShipCost;
    //天界方向（1，2，3）
    public static int g_Direction;
    //防守精灵品阶
    public static int g_ShouWeiQuality;
    //游离精灵品阶
    public static int g_YouLiQuality;
    //寒冰精灵品阶
    public static int g_HanBingQuality;
    //电磁波等级
    public static int g_EMWAttLv;
    public static int g_EMWFrequencyLv;
    //大炮等级
    public static int g_DaPaoAttLv;
    public static int g_DaPaoAttSpeedLv;

    public static GameObject g_Bundle;

    /// <summary>
    /// group indexes the wave's monster list, so it must be below that list's count. When no scene
    /// matches, the list is empty and this throws.
    /// </summary>
    public static MonsterProp GetMonsterProp(int scenesID,int boCi,int group)
    {
        List<MonsterType> MonsterTypeList = GetMonsterTypeList(scenesID, boCi);
        return new MonsterProp { Att = MonsterTypeList[group].PropAtt, Hp = MonsterTypeList[group].PropHp};
    }
    /// <summary>
    /// 获取怪物类型
    /// </summary>
    public static List<MonsterType> GetMonsterTypeList(int scenesID,int boCi)
    {
        // Each scene entry is a list of strings: item 0 names the scene, with its ID after the
        // first underscore, and item n+1 describes wave n.
        List<MonsterType> MonsterTypeList = new List<MonsterType>();
        for (int i = 0; i < Assets.GameData.MonsterData.scenes.Length; i++)
        {
            List<string> data = Assets.GameData.MonsterData.scenes[i];
            // Example: a first item "S_3" matches scenesID 3, and a wave string
            // "A,10,20,2|B,5,40,1" yields two MonsterType objects, each built from a name and
            // three integers. Every matching entry appends, so duplicate scene IDs concatenate
            // their monsters.
            if (data[0].Split('_')[1] == scenesID.ToString())
            {
                string[] monsters = data[boCi + 1].Split('|');
                for(int j = 0; j < monsters.Length; j++)
                {
                    MonsterTypeList.Add(new MonsterType(monsters[j].Split(',')[0], Convert.ToInt32(monsters[j].Split(',')[1]), Convert.ToInt32(monsters[j].Split(',')[2]), Convert.ToInt32(monsters[j].Split(',')[3])));
                }
            }
        }
        return MonsterTypeList;
    }

    //获取场景波次
    public static int GetScenesBoCi(int scenesID)
    {
        for (int i = 0; i < Assets.GameData.MonsterData.scenes.Length; i++)
        {
            List<string> data = Assets.GameData.MonsterData.scenes[i];
            if (data[0].Split('_')[1] == scenesID.ToString())
            {
                // Returns the number of items after the scene name, or 0 when no scene matches.
                return data.Count - 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// quality selects the table row and the effect name; columns 0 to 3 hold attack, speed,
    /// advance cost and trail length.
    /// </summary>
    public static SpriteProp GetSpriteProp(int quality,Assets.Script.SpriteType sprite)
    {
        SpriteProp prop = new SpriteProp();
        switch (sprite)
        {
            case Assets.Script.SpriteType.ShouWeiSprite:
                prop.Att = Assets.GameData.SpriteData.ShouWei[quality, 0];
                prop.Speed = Assets.GameData.SpriteData.ShouWei[quality, 1];
                // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
                // neighbour, so 2.5 becomes 2.
                prop.AdvanceNeed = Convert.ToInt32(Assets.GameData.SpriteData.ShouWei[quality, 2]);
                prop.TrailLong = Assets.GameData.SpriteData.ShouWei[quality, 3];
                break;
            case Assets.Script.SpriteType.YouLiSprite:
                prop.Att = Assets.GameData.SpriteData.YouLi[quality, 0];
                prop.Speed = Assets.GameData.SpriteData.YouLi[quality, 1];
                prop.AdvanceNeed = Convert.ToInt32(Assets.GameData.SpriteData.YouLi[quality, 2]);
                prop.TrailLong = Assets.GameData.SpriteData.YouLi[quality, 3];
                break;
            case Assets.Script.SpriteType.HanBingSprite:
                prop.Att = Assets.GameData.SpriteData.HanBing[quality, 0];
                prop.Speed = Assets.GameData.SpriteData.HanBing[quality, 1];
                prop.AdvanceNeed = Convert.ToInt32(Assets.GameData.SpriteData.HanBing[quality, 2]);
                prop.TrailLong = Assets.GameData.SpriteData.HanBing[quality, 3];
                break;
            // Any other sprite type leaves every number at 0.
            default:
                break;
        }
        switch (quality)
        {
            case 0:
                prop.EffectName = null;
                break;
            case 1:
                prop.EffectName = "SpriteEffect_1";
                break;
            case 2:
                prop.EffectName = "SpriteEffect_2";
                break;
            // Qualities other than 0, 1 and 2 leave EffectName null, as quality 0 does.
            default:
                break;
        }
        return prop;
    }

    //获取电磁波属性
    public static ElectromagneticWaveProp GetElectromagneticWaveProp(int type,int style,int level)
    {
        ElectromagneticWaveProp prop = new ElectromagneticWaveProp();
        // Type 0 reads the attack table and type 1 the frequency table, and column 1 of either
        // gives AdvanceNeed. level indexes the row directly, with no minus one as in the cannon
        // tables. Any other type returns all zeros.
        if (type == 0){
            prop.Att = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveAtt[level, 0];
            prop.AdvanceNeed = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveAtt[level, 1];
        }else if(type == 1)
        {
            prop.frequency = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency[level, 0];
            prop.AdvanceNeed = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency[level, 1];
            
        }
        return prop;
    }

    //添加被吃对象
    public static void AddEatMonsterList(GameObject obj)
    {
        g_EatMonsterList.Add(obj);
        // The hire button is shown only on the phone platform, while the cannon is switched on for
        // every added monster.
        if (g_EatMonsterList.Count > 0)
        {
            if (Assets.GameData.SystemConfig.NowPlatform == Assets.GameData.PLATFORM.PHONE)
            {
                g_BattleUI.GetComponent<BattleUI>().G_BtnHire.gameObject.SetActive(true);
            }
            g_NowSceneObj.GetComponent<MainLogic>().G_DaPao.SetActive(true);
        }
    }
    //移除被吃对象
    public static void RemoveEatMonsterList(GameObject obj)
    {
        // Remove drops only the first match, so a monster added twice keeps the cannon on after
        // one removal. When the list empties, the hire button and the cannon are hidden on every
        // platform.
        g_EatMonsterList.Remove(obj);
        if (g_EatMonsterList.Count <= 0)
        {
            g_BattleUI.GetComponent<BattleUI>().G_BtnHire.gameObject.SetActive(false);
            g_NowSceneObj.GetComponent<MainLogic>().G_DaPao.SetActive(false);
        }
    }

    //弹窗提示
    public static void ShowTextHint(string content)
    {
        GameObject textHintResources = Resources.Load("Prefabs/TextHint") as GameObject;
        // The hint is placed 93 units above the UI root's origin at scale 1.
        GameObject obj = myHelp.CloneAndSetParent(textHintResources, PublicObj.g_G_UIClone, new Vector3(0, 93, 0), new Quaternion(0, 0, 0, 0), new Vector3(1, 1, 1));
        obj.GetComponent<Text>().text = content;
    }
}
