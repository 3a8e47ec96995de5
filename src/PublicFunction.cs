/*
 * Static helpers for spawning sprites and writing on-screen log lines. CreateSprite loads a prefab
 * per SpriteType from Resources, clones it under the matching PublicObj parent and registers it in
 * a GlobeDate list. It can charge its cost from g_AllHun and copies stats from
 * GlobeDate.GetSpriteProp onto its component. ShouWei sprites are then arranged around the origin
 * by SetChildPosition. ObtanixLog clones a log text template into the log content parent.
 * PublicObj.Awake must have run first, since each path reads its static parents.
 */
using Assets.Script;
using UnityEngine;
using UnityEngine.UI;

public class PublicFunction : MonoBehaviour
{
    /// <summary>
    /// 创建精灵
    /// </summary>
    /// <param name="spriteType">精灵类型</param>
    /// <param name="position">出生位置</param>
    public static void CreateSprite(SpriteType spriteType, Vector3 position, Vector3 Scale, int BornStyle)
    {
        GameObject go = null;
        GameObject eff = null;
        GlobeDate.SpriteProp prop = null;
        // Any other SpriteType reaches default and creates nothing.
        switch (spriteType)
        {
            case SpriteType.ShouWeiSprite:
                go = Resources.Load("Prefabs/Sprites/ShouWeiSprite") as GameObject;
                go = myHelp.CloneAndSetParent(go, PublicObj.g_G_ShouWeiSpriteClone, position, new Quaternion(0, 0, 0, 0), Scale);

                // Each type reads its stats by its own quality level in GlobeDate.
                prop = GlobeDate.GetSpriteProp(GlobeDate.g_ShouWeiQuality, spriteType);

                GlobeDate.g_ShouWeiSpriteList.Add(go);

                // BornStyle 0 charges the type's cost; any other value creates the sprite free.
                if (BornStyle == 0)
                {
                    GlobeDate.g_AllHun -= GlobeDate.g_shouWeiNeedHun;
                }

                go.GetComponent<BallMove>().Att = prop.Att;
                // Multiplying by g_Direction makes a new sprite turn the same way as the ones
                // MainLogic has already flipped.
                go.GetComponent<BallMove>().Speed = prop.Speed * GlobeDate.g_Direction;
                go.GetComponent<BallMove>().AdvanceNeed = prop.AdvanceNeed;
                go.GetComponent<TrailRenderer>().time = prop.TrailLong;

                // The effect is optional. A null or empty EffectName skips it; otherwise the
                // effect is cloned as a child at the sprite's local origin.
                if (!string.IsNullOrEmpty(prop.EffectName))
                {
                    eff = Resources.Load("Prefabs/Effect/" + prop.EffectName) as GameObject;
                    myHelp.CloneAndSetParent(eff, go, new Vector3(0, 0, 0), new Quaternion(0, 0, 0, 0), new Vector3(1, 1, 1));
                }

                // Runs after the new sprite is parented, so childCount already includes it.
                SetChildPosition();

                break;
            case SpriteType.YouLiSprite:
                go = Resources.Load("Prefabs/Sprites/YouLiSprite") as GameObject;
                go = myHelp.CloneAndSetParent(go, PublicObj.g_G_YouLiSpriteClone, position, new Quaternion(0, 0, 0, 0), Scale);

                prop = GlobeDate.GetSpriteProp(GlobeDate.g_YouLiQuality, spriteType);
                GlobeDate.g_YouLiSpriteList.Add(go);

                if (BornStyle == 0)
                {
                    GlobeDate.g_AllHun -= GlobeDate.g_youLiNeedHun;
                }

                // These sprites use BaseSprite, not BallMove, get no g_Direction factor and are
                // not in the list MainLogic flips.
                go.GetComponent<BaseSprite>().Att = prop.Att;
                go.GetComponent<BaseSprite>().Speed = prop.Speed;
                go.GetComponent<BaseSprite>().AdvanceNeed = prop.AdvanceNeed;
                go.GetComponent<TrailRenderer>().time = prop.TrailLong;

                if (!string.IsNullOrEmpty(prop.EffectName))
                {
                    eff = Resources.Load("Prefabs/Effect/" + prop.EffectName) as GameObject;
                    myHelp.CloneAndSetParent(eff, go, new Vector3(0, 0, 0), new Quaternion(0, 0, 0, 0), new Vector3(0.6f, 0.6f, 0.6f));
                }

                break;
            case SpriteType.HanBingSprite:
                go = Resources.Load("Prefabs/Sprites/HanBingSprite") as GameObject;
                go = myHelp.CloneAndSetParent(go, PublicObj.g_G_HanBingSpriteClone, position, new Quaternion(0, 0, 0, 0), Scale);

                prop = GlobeDate.GetSpriteProp(GlobeDate.g_HanBingQuality, spriteType);
                GlobeDate.g_HanBingSpriteList.Add(go);

                if (BornStyle == 0)
                {
                    GlobeDate.g_AllHun -= GlobeDate.g_hanBingNeedHun;
                }

                go.GetComponent<BaseSprite>().Att = prop.Att;
                go.GetComponent<BaseSprite>().Speed = prop.Speed;
                go.GetComponent<BaseSprite>().AdvanceNeed = prop.AdvanceNeed;
                go.GetComponent<TrailRenderer>().time = prop.TrailLong;

                if (!string.IsNullOrEmpty(prop.EffectName))
                {
                    eff = Resources.Load("Prefabs/Effect/" + prop.EffectName) as GameObject;
                    myHelp.CloneAndSetParent(eff, go, new Vector3(0, 0, 0), new Quaternion(0, 0, 0, 0), new Vector3(0.6f, 0.6f, 0.6f));
                }

                break;

            default:
                break;
        }
    }


    private static void SetChildPosition()
    {

        // Places up to three ShouWei sprites on a circle of radius 21 around the origin. Two are
        // placed opposite each other through the origin; with four or more, positions stay as
        // spawned.
        if (PublicObj.g_G_ShouWeiSpriteClone.transform.childCount == 1)
        {
            PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(0).position = new Vector3(21, 0, 0);
        }
        else if (PublicObj.g_G_ShouWeiSpriteClone.transform.childCount == 2)
        {
            //镜像
            PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(1).position = new Vector3(-PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(0).position.x, 0, -PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(0).position.z);
        }
        else if (PublicObj.g_G_ShouWeiSpriteClone.transform.childCount == 3)
        {
            // Three sprites sit 120 degrees apart at (21, 0, 0) and (-10.5, 0, ±18.19), since
            // cos(30°) × 21 ≈ 18.19.
            PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(0).position = new Vector3(21, 0, 0);
            PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(1).position = new Vector3(-21f / 2, 0, Mathf.Cos(Mathf.PI / 6) * 21);
            PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(2).position = new Vector3(-21f / 2, 0, -Mathf.Cos(Mathf.PI / 6) * 21);
        }

    }

    public static void ObtanixLog(string str)
    {
        // Each call adds a new entry under g_G_LogContent. The clone copies the template's active
        // state, so it is activated explicitly.
        GameObject go = myHelp.CloneAndSetParent(PublicObj.g_G_LogTxt, PublicObj.g_G_LogContent);
        go.GetComponent<Text>().text = str;
        go.SetActive(true);
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
