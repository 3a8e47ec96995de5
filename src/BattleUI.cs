/*
 * Runs the battle screen's HUD and its shop for building and upgrading units. Awake caches buttons
 * and labels from the scene hierarchy and copies some into static fields for static callers such
 * as SetAllHun. Start wires the click handlers, resets prices and the Hun total, and highlights
 * the first navigable button. Mouse clicks and keyboard or joystick confirms reach the same
 * handlers through Sure_Click. Most handlers compare a price with GlobeDate.g_AllHun, update
 * GlobeDate state and the cost label under the button's HunIcon, and show a hint. Leaving the
 * battle destroys spawned objects, empties the shared GlobeDate lists and opens the scene-select
 * UI.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections.Generic;



public class BattleUI : MonoBehaviour
{
    /// <summary>
    /// 精灵魂值文本
    /// </summary>
    public Text G_HpTxt;
    /// <summary>
    /// Static copy of G_HpTxt, assigned in Awake, so static code can reach the label without a
    /// BattleUI reference; it is null until an instance wakes and is never cleared in this class.
    /// </summary>
    public static Text g_G_HpTxt = null;

    /// <summary>
    /// 波次文本
    /// </summary>
    public Text G_BoCiTxt;
    public static Text g_G_BoCiTxt = null;

    /// <summary>
    /// 精灵总魂值
    /// </summary>
    public Text G_AllHunNum;
    /// <summary>
    /// Read by the static SetAllHun, which rewrites this label from GlobeDate.g_AllHun.
    /// </summary>
    public static Text g_G_AllHunNum = null;

    /// <summary>
    /// 雇佣数字
    /// </summary>
    public Text G_WarShipCostNum;
    /// <summary>
    /// Written once by SetUIValue during Start with GlobeDate.g_WarShipCost.
    /// </summary>
    public static Text g_G_WarShipCostNum = null;

    /// <summary>
    /// 精灵魂值进度条
    /// </summary>
    public BloodBar G_HpJinDuTiao;
    public static BloodBar g_G_HpJinDuTiao = null;

    /// <summary>
    /// 胜利文本
    /// </summary>
    public GameObject G_Win;
    public static GameObject g_G_Win = null;

    /// <summary>
    /// 步数文本
    /// </summary>
    public Text G_StepTxt;
    public static Text g_G_StepTxt = null;

    /// <summary>
    /// 退出按钮
    /// </summary>
    public Button G_BtnExit;

    /// <summary>
    /// 左下角按钮
    /// </summary>
    public GameObject ShouWeiObj, YouLiObj, HanBingObj, EMWObj, DaPaoObj;


    /// <summary>
    /// 创造守卫精灵
    /// </summary>
    Button G_BtnCreate_0;
    /// <summary>
    /// Found in Awake as BtnBorn under ShouWeiObj; BornNeed_0 and AdvanceNeed_0 are the NeedHunNum
    /// texts under each sub-button's HunIcon, and the handlers rewrite them with prices or Max.
    /// </summary>
    Button G_BornSprite_0;
    Text BornNeed_0;
    Button G_AdvanceSprite_0;
    Text AdvanceNeed_0;

    /// <summary>
    /// 创造游离精灵
    /// </summary>
    Button G_BtnCreate_1;
    Button G_BornSprite_1;
    Text BornNeed_1;
    Button G_AdvanceSprite_1;
    Text AdvanceNeed_1;

    /// <summary>
    /// 创造寒冰精灵
    /// </summary>
    Button G_BtnCreate_2;
    Button G_BornSprite_2;
    Text BornNeed_2;
    Button G_AdvanceSprite_2;
    Text AdvanceNeed_2;

    /// <summary>
    /// 创建机炮
    /// </summary>
    Button G_BtnDaPao;
    /// <summary>
    /// Under DaPaoObj the BtnBorn slot is the attack upgrade and the BtnAdvance slot is the
    /// attack-speed upgrade.
    /// </summary>
    Button G_AdvanceAtt;
    Text AdvanceAttNeed;
    Button G_AdvanceSpeed;
    Text AdvanceSpeedNeed;

    /// <summary>
    /// 创造电磁波
    /// </summary>
    Button G_BtnCreate_3;
    Button G_BornSprite_3;
    Text BornNeed_3;
    Button G_AdvanceSprite_3;
    Text AdvanceNeed_3;

    /// <summary>
    /// 雇佣战舰
    /// </summary>
    public Button G_BtnHire;

    /// <summary>
    /// Filled in Awake with the five groups; SetMainLeftBtn walks it to decide which group shows
    /// its sub-buttons.
    /// </summary>
    [HideInInspector]
    public List<GameObject> ListMainLeftBtn = new List<GameObject>();

    /// <summary>
    /// Set to true after the one-time EMW purchase succeeds. After that, G_BtnCreate_3 opens the
    /// EMW group instead of buying.
    /// </summary>
    public bool HadEMW = false;

    /// <summary>
    /// Runs before Start, so the static fields and button references exist when Start adds
    /// listeners and SetUIValue writes labels.
    /// </summary>
    private void Awake()
    {
        g_G_HpTxt = G_HpTxt;
        g_G_HpJinDuTiao = G_HpJinDuTiao;
        g_G_BoCiTxt = G_BoCiTxt;
        g_G_AllHunNum = G_AllHunNum;
        g_G_WarShipCostNum = G_WarShipCostNum;
        g_G_Win = G_Win;
        g_G_StepTxt = G_StepTxt;

        // Order here is ShouWei, YouLi, HanBing, DaPao, EMW. Any object added to this list must
        // have at least three children, because SetMainLeftBtn uses indices 1 and 2.
        ListMainLeftBtn.Add(ShouWeiObj);
        ListMainLeftBtn.Add(YouLiObj);
        ListMainLeftBtn.Add(HanBingObj);
        ListMainLeftBtn.Add(DaPaoObj);
        ListMainLeftBtn.Add(EMWObj);

        // Each group must contain children named BtnMain, BtnBorn and BtnAdvance, and each
        // sub-button a HunIcon with a NeedHunNum child. Transform.Find returns null for a missing
        // name, and the following GetComponent call then throws.
        G_BtnCreate_0 = ShouWeiObj.transform.Find("BtnMain").GetComponent<Button>();
        G_BornSprite_0 = ShouWeiObj.transform.Find("BtnBorn").GetComponent<Button>();
        BornNeed_0 = G_BornSprite_0.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();
        G_AdvanceSprite_0 = ShouWeiObj.transform.Find("BtnAdvance").GetComponent<Button>();
        AdvanceNeed_0 = G_AdvanceSprite_0.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();

        G_BtnCreate_1 = YouLiObj.transform.Find("BtnMain").GetComponent<Button>();
        G_BornSprite_1 = YouLiObj.transform.Find("BtnBorn").GetComponent<Button>();
        BornNeed_1 = G_BornSprite_1.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();
        G_AdvanceSprite_1 = YouLiObj.transform.Find("BtnAdvance").GetComponent<Button>();
        AdvanceNeed_1 = G_AdvanceSprite_1.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();

        G_BtnCreate_2 = HanBingObj.transform.Find("BtnMain").GetComponent<Button>();
        G_BornSprite_2 = HanBingObj.transform.Find("BtnBorn").GetComponent<Button>();
        BornNeed_2 = G_BornSprite_2.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();
        G_AdvanceSprite_2 = HanBingObj.transform.Find("BtnAdvance").GetComponent<Button>();
        AdvanceNeed_2 = G_AdvanceSprite_2.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();

        G_BtnCreate_3 = EMWObj.transform.Find("BtnMain").GetComponent<Button>();
        G_BornSprite_3 = EMWObj.transform.Find("BtnBorn").GetComponent<Button>();
        BornNeed_3 = G_BornSprite_3.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();
        G_AdvanceSprite_3 = EMWObj.transform.Find("BtnAdvance").GetComponent<Button>();
        AdvanceNeed_3 = G_AdvanceSprite_3.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();


        // The DaPao group reuses the same child names, but its two sub-buttons are upgrades rather
        // than a build and an upgrade.
        G_BtnDaPao = DaPaoObj.transform.Find("BtnMain").GetComponent<Button>();
        G_AdvanceAtt = DaPaoObj.transform.Find("BtnBorn").GetComponent<Button>();
        AdvanceAttNeed = G_AdvanceAtt.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();
        G_AdvanceSpeed = DaPaoObj.transform.Find("BtnAdvance").GetComponent<Button>();
        AdvanceSpeedNeed = G_AdvanceSpeed.transform.Find("HunIcon").Find("NeedHunNum").GetComponent<Text>();

        // Cleared again here, so a newly woken UI always starts with the EMW main button in
        // purchase mode.
        HadEMW = false;
        // On a phone, the eight buttons that keyboard navigation uses are forced active. On other
        // platforms they keep whatever active state the scene gave them.
        if (Assets.GameData.SystemConfig.NowPlatform == Assets.GameData.PLATFORM.PHONE)
        {
            G_BornSprite_0.gameObject.SetActive(true);
            G_AdvanceSprite_0.gameObject.SetActive(true);
            G_BornSprite_1.gameObject.SetActive(true);
            G_AdvanceSprite_1.gameObject.SetActive(true);
            G_BornSprite_2.gameObject.SetActive(true);
            G_AdvanceSprite_2.gameObject.SetActive(true);
            // On a phone the wave emitter's main build button is hidden, and so is its cost icon.
            G_BtnCreate_3.gameObject.SetActive(false);
            G_AdvanceAtt.gameObject.SetActive(true);
            G_AdvanceSpeed.gameObject.SetActive(true);
            EMWObj.transform.Find("HunIcon").gameObject.SetActive(false);
        }

        // Navigation row order: 0 ShouWei build, 1 ShouWei upgrade, 2–3 YouLi, 4–5 HanBing, 6
        // DaPao attack, 7 DaPao speed. The EMW sub-buttons and the exit button are not in the
        // array, so the keys never reach them.
        arrButton[0] = G_BornSprite_0;
        arrButton[1] = G_AdvanceSprite_0;
        arrButton[2] = G_BornSprite_1;
        arrButton[3] = G_AdvanceSprite_1;
        arrButton[4] = G_BornSprite_2;
        arrButton[5] = G_AdvanceSprite_2;
        arrButton[6] = G_AdvanceAtt;
        arrButton[7] = G_AdvanceSpeed;
    }

    /// <summary>
    /// Listeners are added once per instance here. All referenced buttons come from Awake, except
    /// G_BtnExit and G_BtnHire, which must be assigned in the Inspector.
    /// </summary>
    void Start()
    {
        G_BtnExit.onClick.AddListener(G_BtnExit_Click);
        G_BtnCreate_0.onClick.AddListener(G_BtnCreate_0_Click);
        G_BornSprite_0.onClick.AddListener(G_BornSprite_0_Click);
        G_AdvanceSprite_0.onClick.AddListener(G_AdvanceSprite_0_Click);
        G_BtnCreate_1.onClick.AddListener(G_BtnCreate_1_Click);
        G_BornSprite_1.onClick.AddListener(G_BornSprite_1_Click);
        G_AdvanceSprite_1.onClick.AddListener(G_AdvanceSprite_1_Click);
        G_BtnCreate_2.onClick.AddListener(G_BtnCreate_2_Click);
        G_BornSprite_2.onClick.AddListener(G_BornSprite_2_Click);
        G_AdvanceSprite_2.onClick.AddListener(G_AdvanceSprite_2_Click);

        G_BtnCreate_3.onClick.AddListener(G_BtnCreate_3_Click);
        G_BornSprite_3.onClick.AddListener(G_BornSprite_3_Click);
        G_AdvanceSprite_3.onClick.AddListener(G_AdvanceSprite_3_Click);

        G_BtnDaPao.onClick.AddListener(G_BtnDaPao_Click);
        G_AdvanceAtt.onClick.AddListener(G_AdvanceAtt_Click);
        G_AdvanceSpeed.onClick.AddListener(G_AdvanceSpeed_Click);

        G_BtnHire.onClick.AddListener(G_BtnHire_Click);

        // SetUIValue resets prices and the Hun total for a new battle. The warship flag is cleared
        // so G_BtnHire can buy again. SetBtnState then highlights row 0 and sets codeButton, which
        // the confirm key in Update relies on.
        SetUIValue();
        GlobeDate.g_HasWarShip = false;
        SetBtnState();

    }

    /// <summary>
    /// Filled in Awake. rowButton indexes it, and codeButton caches arrButton[rowButton] after
    /// every SetBtnState call.
    /// </summary>
    public Button[] arrButton = new Button[8];
    Button codeButton;
    int rowButton = 0;
    int columnButton = 0;
    /// <summary>
    /// All keys are ignored while MainLogic.g_BattleState is PauseBattle. Up and Down move
    /// rowButton by one and re-highlight only when the row actually changes; for example, Up at row
    /// 0 does nothing.
    /// </summary>
    void Update()
    {
        if (MainLogic.g_BattleState != MainLogic.E_BattleState.PauseBattle)
        {
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                if (rowButton > 0)
                {
                    rowButton--;
                    SetBtnState();
                }
            }
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                // The upper bound comes from the array length (8), so rowButton stays within 0..7.
                if (rowButton < arrButton.GetLength(0) - 1)
                {
                    rowButton++;
                    SetBtnState();
                }
            }
            // Any of the three confirm inputs runs the handler of the highlighted button, the same
            // code that a mouse click on it runs.
            if (Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown((KeyCode)10))
            {

                Sure_Click(codeButton);
            }
            // Escape leaves the battle exactly as the exit button does.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                G_BtnExit_Click();
            }
        }
    }

    /// <summary>
    /// 退出返回主界面
    /// </summary>
    private void G_BtnExit_Click()
    {
        // ExitBattle runs while this component is still alive. Destroy then removes the whole
        // battle UI object at the end of the frame.
        ExitBattle();
        Destroy(this.gameObject);        
    }
    /// <summary>
    /// The DaPao main button and the ShouWei, YouLi and HanBing main buttons buy nothing; they only
    /// switch which group's sub-buttons are visible.
    /// </summary>
    private void G_BtnCreate_0_Click()
    {
        SetMainLeftBtn(ShouWeiObj);
    }

    private void G_BtnDaPao_Click()
    {
        SetMainLeftBtn(DaPaoObj);
    }
    private void G_BtnCreate_1_Click()
    {
        SetMainLeftBtn(YouLiObj);
    }
    private void G_BtnCreate_2_Click()
    {
        SetMainLeftBtn(HanBingObj);
    }
    /// <summary>
    /// The EMW main button has two roles. Until HadEMW is set, it is a one-time purchase at
    /// g_EMWNeedHun, which SetUIValue sets to 15. For example, with 20 Hun the purchase succeeds, 5
    /// Hun remain, the group's cost icon hides and G_BornSprite_3 shows the frequency price.
    /// Afterwards the button only opens the group.
    /// </summary>
    private void G_BtnCreate_3_Click()
    {
        if (HadEMW)
        {
            SetMainLeftBtn(EMWObj);
        }
        else
        {
            if (GlobeDate.g_AllHun >= GlobeDate.g_EMWNeedHun)
            {
                GlobeDate.ShowTextHint("电磁波建造成功");
                G_BtnCreate_3.transform.Find("Text").GetComponent<Text>().text = "研究电磁波";
                if (GlobeDate.g_EMWNeedHun <= GlobeDate.g_AllHun)
                {
                    // Column 1 of row g_EMWFrequencyLv in the frequency table is the price of the
                    // next frequency upgrade.
                    G_BornSprite_3.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency[GlobeDate.g_EMWFrequencyLv, 1].ToString();
                    EMWObj.transform.Find("HunIcon").gameObject.SetActive(false);
                    GlobeDate.g_AllHun -= GlobeDate.g_EMWNeedHun;
                    HadEMW = true;
                }
            }
            else
            {
                GlobeDate.ShowTextHint("魂值不够！");
            }
        }


    }

    /// <summary>
    /// 建造守卫精灵
    /// </summary>
    private void G_BornSprite_0_Click()
    {
        if (GlobeDate.g_shouWeiNeedHun <= GlobeDate.g_AllHun)
        {
            // Once the ShouWei container already holds three children, a build is refused without
            // a hint. The count is checked again after creating, so the label switches to Max on
            // the third build: with two children, one more build makes three and the label reads
            // Max.
            if (PublicObj.g_G_ShouWeiSpriteClone.transform.childCount >= 3)
            {
                return;
            }
            // This handler never subtracts soul itself: CreateSprite charges g_shouWeiNeedHun for a
            // build (BornStyle 0).
            PublicFunction.CreateSprite(Assets.Script.SpriteType.ShouWeiSprite, new Vector3(0, 0, 0), new Vector3(10, 10, 10), 0);
            if (PublicObj.g_G_ShouWeiSpriteClone.transform.childCount >= 3)
            {
                G_BornSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
            }
            else
            {
                G_BornSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_shouWeiNeedHun.ToString();
            }
            GlobeDate.ShowTextHint("守卫精灵建造成功");
        }
        else
        {
            GlobeDate.ShowTextHint("所需魂值不够！");
        }
    }
    /// <summary>
    /// 升级守卫精灵
    /// </summary>
    private void G_AdvanceSprite_0_Click()
    {
        // Quality runs from 0 to 2, and at 2 the button does nothing. The price is the current
        // level's AdvanceNeed, while stats come from the next level. From quality 0 the player
        // pays level 0's AdvanceNeed, every listed ShouWei sprite gets level-1 stats, quality
        // becomes 1 and the label shows level 1's AdvanceNeed. The next upgrade to 2 sets the
        // label to Max.
        if (GlobeDate.g_ShouWeiQuality < 2)
        {
            //属性
            var nowProp = GlobeDate.GetSpriteProp(GlobeDate.g_ShouWeiQuality, Assets.Script.SpriteType.ShouWeiSprite);
            var nextProp = GlobeDate.GetSpriteProp(GlobeDate.g_ShouWeiQuality + 1, Assets.Script.SpriteType.ShouWeiSprite);
            if (nowProp.AdvanceNeed <= GlobeDate.g_AllHun)
            {
                for (int i = 0; i < GlobeDate.g_ShouWeiSpriteList.Count; i++)
                {
                    GlobeDate.g_ShouWeiSpriteList[i].GetComponent<BaseSprite>().Att = nextProp.Att;
                    // Only the ShouWei upgrade multiplies speed by GlobeDate.g_Direction; the
                    // YouLi and HanBing upgrades copy the table speed as is.
                    GlobeDate.g_ShouWeiSpriteList[i].GetComponent<BaseSprite>().Speed = nextProp.Speed * GlobeDate.g_Direction;
                    GlobeDate.g_ShouWeiSpriteList[i].GetComponent<BaseSprite>().AdvanceNeed = nextProp.AdvanceNeed;

                    GlobeDate.g_ShouWeiSpriteList[i].GetComponent<TrailRenderer>().time = nextProp.TrailLong;
                    // An empty EffectName keeps the current effect. Otherwise the sprite's first
                    // child, if any, is destroyed as the old effect, and the new prefab is cloned
                    // under the sprite at scale 1.
                    if (!string.IsNullOrEmpty(nextProp.EffectName))
                    {
                        GameObject prefabObj = Resources.Load("Prefabs/Effect/" + nextProp.EffectName) as GameObject;
                        if (GlobeDate.g_ShouWeiSpriteList[i].transform.childCount > 0)
                        {
                            Destroy(GlobeDate.g_ShouWeiSpriteList[i].transform.GetChild(0).gameObject);
                        }
                        myHelp.CloneAndSetParent(prefabObj, GlobeDate.g_ShouWeiSpriteList[i], new Vector3(0, 0f, 0), new Quaternion(0, 0, 0, 0), new Vector3(1f, 1f, 1f));
                    }

                }
                // Only sprites already in the list are upgraded in place. Sprites built later read
                // the stored quality.
                GlobeDate.g_ShouWeiQuality++;
                GlobeDate.g_AllHun -= nowProp.AdvanceNeed;
                if (GlobeDate.g_ShouWeiQuality >= 2)
                {
                    G_AdvanceSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
                }
                else
                {
                    G_AdvanceSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(GlobeDate.g_ShouWeiQuality, Assets.Script.SpriteType.ShouWeiSprite).AdvanceNeed.ToString();
                }
                GlobeDate.ShowTextHint("守卫精灵升级成功");
            }
            else
            {
                GlobeDate.ShowTextHint("所需魂值不够！");
            }
        }

    }

    /// <summary>
    /// 建造游离精灵
    /// </summary>
    private void G_BornSprite_1_Click()
    {
        // Unlike the ShouWei build, this build has no count cap; only the price is checked.
        if (GlobeDate.g_youLiNeedHun <= GlobeDate.g_AllHun)
        {
            PublicFunction.CreateSprite(Assets.Script.SpriteType.YouLiSprite, new Vector3(-70, 0, 55), new Vector3(6, 6, 6), 0);
            // The label is refreshed from g_youLiNeedHun after CreateSprite returns, so it shows
            // whatever value that field holds then.
            G_BornSprite_1.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_youLiNeedHun.ToString();
            GlobeDate.ShowTextHint("游离精灵建造成功");
        }
        else
        {
            GlobeDate.ShowTextHint("所需魂值不够！");
        }
    }

    /// <summary>
    /// 升级游离精灵
    /// </summary>
    private void G_AdvanceSprite_1_Click()
    {
        // Same flow as G_AdvanceSprite_0_Click: pay the current level's AdvanceNeed and apply the
        // next level's stats to every listed YouLi sprite. Speed is not scaled by g_Direction, and
        // effects are cloned at scale 0.6.
        if (GlobeDate.g_YouLiQuality < 2)//未达最大的进阶等级
        {
            //属性
            var nowProp = GlobeDate.GetSpriteProp(GlobeDate.g_YouLiQuality, Assets.Script.SpriteType.YouLiSprite);
            var nextProp = GlobeDate.GetSpriteProp(GlobeDate.g_YouLiQuality + 1, Assets.Script.SpriteType.YouLiSprite);
            if (nowProp.AdvanceNeed <= GlobeDate.g_AllHun)
            {
                for (int i = 0; i < GlobeDate.g_YouLiSpriteList.Count; i++)
                {
                    GlobeDate.g_YouLiSpriteList[i].GetComponent<BaseSprite>().Att = nextProp.Att;
                    GlobeDate.g_YouLiSpriteList[i].GetComponent<BaseSprite>().Speed = nextProp.Speed;
                    GlobeDate.g_YouLiSpriteList[i].GetComponent<BaseSprite>().AdvanceNeed = nextProp.AdvanceNeed;
                    GlobeDate.g_YouLiSpriteList[i].GetComponent<TrailRenderer>().time = nextProp.TrailLong;
                    if (!string.IsNullOrEmpty(nextProp.EffectName))
                    {
                        GameObject prefabObj = Resources.Load("Prefabs/Effect/" + nextProp.EffectName) as GameObject;
                        if (GlobeDate.g_YouLiSpriteList[i].transform.childCount > 0)
                        {
                            Destroy(GlobeDate.g_YouLiSpriteList[i].transform.GetChild(0).gameObject);
                        }
                        myHelp.CloneAndSetParent(prefabObj, GlobeDate.g_YouLiSpriteList[i], new Vector3(0, 0f, 0), new Quaternion(0, 0, 0, 0), new Vector3(0.6f, 0.6F, 0.6F));
                    }

                }
                GlobeDate.g_YouLiQuality++;
                GlobeDate.g_AllHun -= nowProp.AdvanceNeed;
                if (GlobeDate.g_YouLiQuality >= 2)
                {
                    G_AdvanceSprite_1.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
                }
                else
                {
                    G_AdvanceSprite_1.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(GlobeDate.g_YouLiQuality, Assets.Script.SpriteType.YouLiSprite).AdvanceNeed.ToString();
                }
                GlobeDate.ShowTextHint("游离精灵升级成功");
            }
            else
            {
                GlobeDate.ShowTextHint("所需魂值不够！");
            }
        }

    }

    /// <summary>
    /// 建造寒冰精灵
    /// </summary>
    private void G_BornSprite_2_Click()
    {
        // Price check only, with no count cap; the label is refreshed from g_hanBingNeedHun
        // afterwards.
        if (GlobeDate.g_hanBingNeedHun <= GlobeDate.g_AllHun)
        {
            PublicFunction.CreateSprite(Assets.Script.SpriteType.HanBingSprite, new Vector3(-70, 0, 55), new Vector3(6, 6, 6), 0);
            G_BornSprite_2.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_hanBingNeedHun.ToString();
            GlobeDate.ShowTextHint("寒冰精灵建造成功");
        }
        else
        {
            GlobeDate.ShowTextHint("所需魂值不够！");
        }
    }

    /// <summary>
    /// 升级寒冰精灵
    /// </summary>
    private void G_AdvanceSprite_2_Click()
    {
        // Same flow as the other sprite upgrades, applied to g_HanBingSpriteList, with effects
        // cloned at scale 0.6.
        if (GlobeDate.g_HanBingQuality < 2)//未达最大的进阶等级
        {
            //属性
            var nowProp = GlobeDate.GetSpriteProp(GlobeDate.g_HanBingQuality, Assets.Script.SpriteType.HanBingSprite);
            var nextProp = GlobeDate.GetSpriteProp(GlobeDate.g_HanBingQuality + 1, Assets.Script.SpriteType.HanBingSprite);
            if (nowProp.AdvanceNeed <= GlobeDate.g_AllHun)
            {
                for (int i = 0; i < GlobeDate.g_HanBingSpriteList.Count; i++)
                {
                    GlobeDate.g_HanBingSpriteList[i].GetComponent<BaseSprite>().Att = nextProp.Att;
                    GlobeDate.g_HanBingSpriteList[i].GetComponent<BaseSprite>().Speed = nextProp.Speed;
                    GlobeDate.g_HanBingSpriteList[i].GetComponent<BaseSprite>().AdvanceNeed = nextProp.AdvanceNeed;
                    GlobeDate.g_HanBingSpriteList[i].GetComponent<TrailRenderer>().time = nextProp.TrailLong;
                    if (!string.IsNullOrEmpty(nextProp.EffectName))
                    {
                        GameObject prefabObj = Resources.Load("Prefabs/Effect/" + nextProp.EffectName) as GameObject;
                        if (GlobeDate.g_HanBingSpriteList[i].transform.childCount > 0)
                        {
                            Destroy(GlobeDate.g_HanBingSpriteList[i].transform.GetChild(0).gameObject);
                        }
                        myHelp.CloneAndSetParent(prefabObj, GlobeDate.g_HanBingSpriteList[i], new Vector3(0, 0f, 0), new Quaternion(0, 0, 0, 0), new Vector3(0.6f, 0.6F, 0.6F));
                    }

                }
                GlobeDate.g_HanBingQuality++;
                GlobeDate.g_AllHun -= nowProp.AdvanceNeed;

                if (GlobeDate.g_HanBingQuality >= 2)
                {
                    G_AdvanceSprite_2.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
                }
                else
                {
                    G_AdvanceSprite_2.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(GlobeDate.g_HanBingQuality, Assets.Script.SpriteType.HanBingSprite).AdvanceNeed.ToString();
                }
                GlobeDate.ShowTextHint("寒冰精灵升级成功");
            }
            else
            {
                GlobeDate.ShowTextHint("所需魂值不够！");
            }
        }
    }

    /// <summary>
    /// 建造电磁波
    /// </summary>
    private void G_BornSprite_3_Click()
    {
        // Frequency levels run from 0 to the table's row count minus 1, and the button acts only
        // below the last row. With 4 rows, at level 2 the player pays row 2's column-1 value, the
        // level becomes 3 and the label reads Max. Further presses then do nothing and show no
        // hint.
        if (Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency.GetLength(0) - 1 > GlobeDate.g_EMWFrequencyLv)
        {
            float needHun = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency[GlobeDate.g_EMWFrequencyLv, 1];
            if (needHun <= GlobeDate.g_AllHun)
            {
                // The table price is a float. The affordability check uses it as is, while
                // Convert.ToInt32 rounds it to the nearest integer, with halves going to the even
                // number, before subtracting.
                GlobeDate.g_AllHun -= Convert.ToInt32(needHun);
                GlobeDate.g_EMWFrequencyLv++;
                if (Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency.GetLength(0) - 1 <= GlobeDate.g_EMWFrequencyLv)
                {
                    BornNeed_3.text = "Max";
                }
                else
                {
                    BornNeed_3.text = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency[GlobeDate.g_EMWFrequencyLv, 1].ToString();
                }
                //地球频率
                GlobeDate.g_NowSceneObj.transform.Find("Earth").GetComponent<Earth>().EMW_interval = GlobeDate.GetElectromagneticWaveProp(1, 0, GlobeDate.g_EMWFrequencyLv).frequency;

                GlobeDate.ShowTextHint("频率升级成功");
            }
            else
            {
                GlobeDate.ShowTextHint("所需魂值不够！");
            }
        }
    }
    //升级电磁波伤害
    private void G_AdvanceSprite_3_Click()
    {
        // Works like the frequency upgrade, but the price is column 1 of ElectromagneticWaveAtt at
        // g_EMWAttLv, and only GlobeDate's level and the label change here.
        if (Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency.GetLength(0) - 1 > GlobeDate.g_EMWAttLv)
        {
            float needHun = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveAtt[GlobeDate.g_EMWAttLv, 1];
            if (needHun <= GlobeDate.g_AllHun)
            {
                GlobeDate.g_AllHun -= Convert.ToInt32(needHun);
                GlobeDate.g_EMWAttLv++;
                if (Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveFrequency.GetLength(0) - 1 <= GlobeDate.g_EMWAttLv)
                {
                    AdvanceNeed_3.text = "Max";
                }
                else
                {
                    AdvanceNeed_3.text = Assets.GameData.ElectromagneticWaveData.ElectromagneticWaveAtt[GlobeDate.g_EMWAttLv, 1].ToString();
                }
                GlobeDate.ShowTextHint("强度升级成功");
            }
            else
            {
                GlobeDate.ShowTextHint("所需魂值不够！");
            }
        }
    }

    /// <summary>
    /// 升级攻击力
    /// </summary>
    private void G_AdvanceAtt_Click()
    {
        //自动机炮等级
        if (GlobeDate.g_daPaoAttNeedHun <= GlobeDate.g_AllHun)
        {
            // The price is checked before the level cap. At max level, a press with enough Hun
            // does nothing and shows no hint, while one without enough Hun still shows the hint.
            // Levels run from 0 to the DaPaoProp row count minus 1.
            int length = Assets.GameData.DaPaoData.DaPaoProp.GetLength(0);
            if (GlobeDate.g_DaPaoAttLv < length - 1)
            {
                GlobeDate.g_DaPaoAttLv++;
                //根据等级执行功能
                GlobeDate.g_AllHun -= GlobeDate.g_daPaoAttNeedHun;
                if (GlobeDate.g_DaPaoAttLv >= length - 1)
                {
                    G_AdvanceAtt.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
                }
                else
                {
                    // The price is g_daPaoAttNeedHun, which this class only ever sets to 5 in
                    // SetUIValue, so this label repeats the same value until it reads Max.
                    G_AdvanceAtt.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_daPaoAttNeedHun.ToString();
                }
                GlobeDate.ShowTextHint("机炮攻击力升级成功");
            }
        }
        else
        {
            GlobeDate.ShowTextHint("所需魂值不够！");
        }
    }
    /// <summary>
    /// 升级攻击速度
    /// </summary>
    private void G_AdvanceSpeed_Click()
    {
        // Same order as the attack upgrade: price first, then the cap from the DaPaoProp row
        // count, with g_DaPaoAttSpeedLv as the level.
        if (GlobeDate.g_daPaoAttSpeedNeedHun <= GlobeDate.g_AllHun)
        {
            int length = Assets.GameData.DaPaoData.DaPaoProp.GetLength(0);
            if (GlobeDate.g_DaPaoAttSpeedLv < length - 1)
            {
                GlobeDate.g_DaPaoAttSpeedLv++;
                //根据等级执行功能
                GlobeDate.g_AllHun -= GlobeDate.g_daPaoAttSpeedNeedHun;
                if (GlobeDate.g_DaPaoAttSpeedLv >= length - 1)
                {
                    G_AdvanceSpeed.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = "Max";
                }
                else
                {
                    G_AdvanceSpeed.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_daPaoAttSpeedNeedHun.ToString();
                }
                GlobeDate.ShowTextHint("机炮攻击速度升级成功");
            }
        }
        else
        {
            GlobeDate.ShowTextHint("所需魂值不够！");
        }

    }

    /// <summary>
    /// 雇佣战舰
    /// </summary>
    private void G_BtnHire_Click()
    {
        // Only one warship at a time: g_HasWarShip blocks further hires until it is cleared, and
        // Start clears it for each battle. If either condition fails, nothing happens and no hint
        // is shown.
        if (GlobeDate.g_HasWarShip == false && GlobeDate.g_WarShipCost <= GlobeDate.g_AllHun)
        {
            // 创建
            GameObject prefabObj = Resources.Load("Prefabs/WarShip") as GameObject;
            // Resources.Load returns null when the prefab path is missing, and Instantiate then
            // throws before any Hun is spent.
            GameObject warshipClone = Instantiate(prefabObj);
            warshipClone.transform.position = new Vector3(160, 4.5f, -100);
            warshipClone.transform.eulerAngles = new Vector3(0, 0, 90);
            GlobeDate.g_HasWarShip = true;
            GlobeDate.g_AllHun -= GlobeDate.g_WarShipCost;
        }
    }

    /// <summary>
    /// 设置UI值，根据系统取出文本数值，然后在start中赋值
    /// </summary>
    private void SetUIValue()
    {
        //守卫
        //初始值
        GlobeDate.g_shouWeiNeedHun = 30;
        // Each battle starts from these base prices. Build labels read the values just assigned,
        // and upgrade labels show level 0's AdvanceNeed from GetSpriteProp.
        G_BornSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_shouWeiNeedHun.ToString();
        G_AdvanceSprite_0.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(0, Assets.Script.SpriteType.ShouWeiSprite).AdvanceNeed.ToString();
        //游离
        //初始值
        GlobeDate.g_youLiNeedHun = 10;
        G_BornSprite_1.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_youLiNeedHun.ToString();
        G_AdvanceSprite_1.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(0, Assets.Script.SpriteType.YouLiSprite).AdvanceNeed.ToString();
        //寒冰
        //初始值
        GlobeDate.g_hanBingNeedHun = 15;
        G_BornSprite_2.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_hanBingNeedHun.ToString();
        G_AdvanceSprite_2.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetSpriteProp(0, Assets.Script.SpriteType.HanBingSprite).AdvanceNeed.ToString();

        //电磁波    
        GlobeDate.g_EMWNeedHun = 15;
        // This label on the EMW group itself shows the one-time purchase price;
        // G_BtnCreate_3_Click hides its HunIcon after buying.
        EMWObj.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_EMWNeedHun.ToString();
        // GetElectromagneticWaveProp(type, style, level): type 0 reads the attack table and 1 the
        // frequency table; style is not read.
        G_BornSprite_3.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetElectromagneticWaveProp(0, 1, 0).AdvanceNeed.ToString();
        G_AdvanceSprite_3.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.GetElectromagneticWaveProp(1, 1, 0).AdvanceNeed.ToString();

        //机炮
        //初始值
        GlobeDate.g_daPaoAttNeedHun = 5;
        GlobeDate.g_daPaoAttSpeedNeedHun = 5;
        G_AdvanceAtt.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_daPaoAttNeedHun.ToString();
        G_AdvanceSpeed.transform.Find("HunIcon").GetChild(0).GetComponent<Text>().text = GlobeDate.g_daPaoAttSpeedNeedHun.ToString();

        //魂值
        GlobeDate.g_AllHun = Assets.GameData.SystemConfig.StartHunCount;
        //雇佣
        GlobeDate.g_WarShipCost = 20;
        // Uses the static copy set in Awake, so SetUIValue can only run after Awake. The Hun total
        // assigned just above replaces any amount left from a previous battle.
        g_G_WarShipCostNum.text = GlobeDate.g_WarShipCost.ToString();
        // Requires PublicObj.g_G_AudioControl to exist and carry an AudioControl component.
        PublicObj.g_G_AudioControl.GetComponent<AudioControl>().PlayBGM("BattleMusic");
    }

    /// <summary>
    /// Static, so code without a BattleUI reference can refresh the Hun counter. None of the
    /// handlers here call it. Before any BattleUI has woken, g_G_AllHunNum is null and this throws.
    /// </summary>
    public static void SetAllHun()
    {
        g_G_AllHunNum.text = GlobeDate.g_AllHun.ToString();
    }



    /// <summary>
    /// Shows children 1 and 2 of the chosen group and hides them in the other four. An object that
    /// is not in ListMainLeftBtn hides all of them.
    /// </summary>
    private void SetMainLeftBtn(GameObject obj)
    {
        for (int i = 0; i < ListMainLeftBtn.Count; i++)
        {
            if (ListMainLeftBtn[i] != obj)
            {
                ListMainLeftBtn[i].transform.GetChild(1).gameObject.SetActive(false);
                ListMainLeftBtn[i].transform.GetChild(2).gameObject.SetActive(false);
            }
            else
            {
                ListMainLeftBtn[i].transform.GetChild(1).gameObject.SetActive(true);
                ListMainLeftBtn[i].transform.GetChild(2).gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// ClearBattle queues destruction of the spawned objects, then the scene-select UI is created.
    /// Finally the shared GlobeDate lists are emptied and the three sprite qualities return to 0,
    /// so the next battle's sprite upgrades start from level 0.
    /// </summary>
    public void ExitBattle()
    {
        ClearBattle();
        //创建场景界面
        GameObject scenesUi = Resources.Load("Prefabs/ScenesSelectUI") as GameObject;
        myHelp.CreateUI(scenesUi);

        GlobeDate.g_MonsterList.Clear();
        GlobeDate.g_EatMonsterList.Clear();
        GlobeDate.g_ShouWeiSpriteList.Clear();
        GlobeDate.g_YouLiSpriteList.Clear();
        GlobeDate.g_HanBingSpriteList.Clear();

        GlobeDate.g_ShouWeiQuality = 0;
        GlobeDate.g_YouLiQuality = 0;
        GlobeDate.g_HanBingQuality = 0;
    }

    #region 清空战斗界面
    /// <summary>
    /// Destroy only takes effect at the end of the frame, so childCount stays fixed during each
    /// loop and indexing by i reaches every child. Only the children of the five containers are
    /// removed; the containers themselves remain.
    /// </summary>
    public void ClearBattle()
    {
        for (int i = 0; i < PublicObj.g_G_BattleScenesClone.transform.childCount; i++)
        {
            Destroy(PublicObj.g_G_BattleScenesClone.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < PublicObj.g_G_YouLiSpriteClone.transform.childCount; i++)
        {
            Destroy(PublicObj.g_G_YouLiSpriteClone.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < PublicObj.g_G_HanBingSpriteClone.transform.childCount; i++)
        {
            Destroy(PublicObj.g_G_HanBingSpriteClone.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < PublicObj.g_G_ShouWeiSpriteClone.transform.childCount; i++)
        {
            Destroy(PublicObj.g_G_ShouWeiSpriteClone.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < PublicObj.g_G_EMWClone.transform.childCount; i++)
        {
            Destroy(PublicObj.g_G_EMWClone.transform.GetChild(i).gameObject);
        }
    }
    #endregion

    /// <summary>
    /// Buttons are compared by reference, so the button at rowButton shows its button_BackGround
    /// child and the others hide theirs. Each button needs a child named button_BackGround.
    /// codeButton then follows the highlight.
    /// </summary>
    private void SetBtnState()
    {
        for (int i = 0; i < arrButton.GetLength(0); i++)
        {
            if (arrButton[i] != arrButton[rowButton])
            {
                arrButton[i].transform.Find("button_BackGround").gameObject.SetActive(false);
            }
            else
            {
                arrButton[i].transform.Find("button_BackGround").gameObject.SetActive(true);
            }
        }
        codeButton = arrButton[rowButton];
    }
    /// <summary>
    /// 手柄或者button上按enter时执行
    /// </summary>
    void Sure_Click(Button codeButton)
    {
        // Dispatch is by reference equality against each button field; the parameter shadows the
        // codeButton field, and a button that matches none of them is ignored.
        if (codeButton == G_BornSprite_0)
        {
            G_BornSprite_0_Click();
            return;
        }

        if (codeButton == G_AdvanceSprite_0)
        {
            G_AdvanceSprite_0_Click();
            return;
        }
        if (codeButton == G_BornSprite_1)
        {
            G_BornSprite_1_Click();
            return;
        }
        if (codeButton == G_AdvanceSprite_1)
        {
            G_AdvanceSprite_1_Click();
            return;
        }
        if (codeButton == G_BornSprite_2)
        {
            G_BornSprite_2_Click();
            return;
        }
        if (codeButton == G_AdvanceSprite_2)
        {
            G_AdvanceSprite_2_Click();
            return;
        }

        if (codeButton == G_AdvanceAtt)
        {
            G_AdvanceAtt_Click();
            return;
        }
        if (codeButton == G_AdvanceSpeed)
        {
            G_AdvanceSpeed_Click();
            return;
        }
        if (codeButton == G_BtnExit)
        {
            G_BtnExit_Click();
            return;
        }
        if (codeButton == G_BornSprite_3)
        {
            G_BornSprite_3_Click();
            return;
        }
        if (codeButton == G_AdvanceSprite_3)
        {
            G_AdvanceSprite_3_Click();
            return;
        }
    }
}
