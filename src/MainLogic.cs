/*
 * Runs a battle scene as a chain of coroutines. BoCiControl_0 waits two seconds and sets BoCi to
 * 0; MonsterGroupInterval then spawns one monster group every six seconds through CreateMonster,
 * and BoCiInterval moves to the next BoCi after a six-second gap. After the last BoCi,
 * JudgeAllMonsterIsDead polls once a second until GlobeDate.g_MonsterList is empty, and
 * BoCiContinue_100 sets BoCi to 1000 four seconds later, which FixedUpdate turns into the win
 * panel and saved progress. BoCi and the group index are mirrored into GlobeDate, where
 * MonsterMove reads them. Update reverses every ShouWei sprite's spin on taps outside the UI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Assets.Script;
using Assets.GameData;

public class MainLogic : MonoBehaviour
{
    /// <summary>
    /// Every spawned monster is turned to face this object with LookAt.
    /// </summary>
    public GameObject G_Earth;
    /// <summary>
    /// Parent under which CreateMonster places each cloned monster.
    /// </summary>
    public GameObject G_MonsterClone;
    /// <summary>
    /// Stays as the scene left it until a monster of type Eat spawns, which activates it.
    /// </summary>
    public GameObject G_DaPao;
    public enum E_BattleState
    {
        OutBattle,
        IsBattle,
        PauseBattle
    }

    private GameObject obj;
    private int bornAngle;
    /// <summary>
    /// Holds -1 before the battle starts, then a 0-based index while groups spawn, and 1000 once
    /// all Common monsters are gone.
    /// </summary>
    private int BoCi;
    private int AllBoCi;
    /// <summary>
    /// Index of the next group to spawn within the current BoCi; BoCiInterval resets it to 0.
    /// </summary>
    private int NowGroupIndex;
    /// <summary>
    /// Static so MonsterMove and other scripts can read it. This class only reads it, so no
    /// spawning continues unless it is IsBattle when a timer ends.
    /// </summary>
    public static E_BattleState g_BattleState;

    // Use this for initialization
    void Awake()
    {
        // CreateSprite multiplies a new ShouWei sprite's speed by this, so starting at 1 gives the
        // first sprite a positive speed.
        GlobeDate.g_Direction = 1;

        //攻防速度初始值为1级
        GlobeDate.g_DaPaoAttLv = 1;
        GlobeDate.g_DaPaoAttSpeedLv = 1;
        GlobeDate.g_NowBoCi = 0;

        GlobeDate.g_EMWAttLv = 0;
        GlobeDate.g_EMWFrequencyLv = 0;

        // -1 marks that no BoCi has started yet; BoCiControl_0 moves it to 0 after its two-second
        // wait.
        BoCi = -1;
        GlobeDate.g_NowBoCi = BoCi;
        NowGroupIndex = 0;
    }

    void Start()
    {
        //设置初始场景
        BattleUI.g_G_Win.SetActive(false);

        // Upper bound for the spawning checks and the denominator in the step text, which reads
        // 0/AllBoCi until the first BoCi begins.
        AllBoCi = GlobeDate.GetScenesBoCi(GlobeDate.g_NowScene);
        StartCoroutine(BoCiControl_0());

        // BornStyle 0 also makes CreateSprite deduct g_shouWeiNeedHun from g_AllHun.
        PublicFunction.CreateSprite(SpriteType.ShouWeiSprite, new Vector3(0, 0, 0), new Vector3(10, 10, 10), 0);
        BattleUI.g_G_StepTxt.text = string.Format("{0}/{1}", 0, AllBoCi);
    }

    void FixedUpdate()
    {
        #region 战斗中
        if (g_BattleState == E_BattleState.IsBattle)
        {
            // Copied on every physics step in battle, because MonsterMove.Start reads
            // GlobeDate.g_NowGroup to pick a new monster's Hp and Att.
            GlobeDate.g_NowGroup = NowGroupIndex;
            switch(BoCi)
            {
                case 100:
                    //当前波次还未结束
                    break;
                // BoCi stays 1000, so this branch runs on every later physics step. The save only
                // fires while g_NowScene equals g_GameStep, and the increment breaks that
                // equality: scene 5 at step 5 saves step 6 once, and the next frame compares 5
                // with 6.
                case 1000:
                    BattleUI.g_G_Win.SetActive(true);

                    //进行章节保存信息
                    if(GlobeDate.g_NowScene == GlobeDate.g_GameStep && GlobeDate.g_GameStep < 31)
                    {
                        GlobeDate.g_GameStep++;
                        PlayerPrefs.SetInt("GameStep", GlobeDate.g_GameStep);
                    }

                    break;
            }
        }
        #endregion
        #region 战斗结束
        else
        {

        }
        #endregion

    }

    // Update is called once per frame
    void Update()
    {
        MouseInPutDispose();
    }


    private void MouseInPutDispose()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // With a touch present, its fingerId is passed so the UI check tests that touch's
            // pointer rather than the mouse pointer.
            bool overUI = Input.touchCount > 0
                ? EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId)
                : EventSystem.current.IsPointerOverGameObject();
            if (!overUI)
            {
                Debug.Log("当前没有触摸在UI上");
                PublicFunction.ObtanixLog("当前没有触摸在UI上！");

                // Only taps in the right three quarters of the screen flip direction. For example,
                // at a width of 1080, x must be at least 270.
                if (Input.mousePosition.x >= Screen.width/4)
                {
                    //球翻转
                    for (int i = 0; i < GlobeDate.g_ShouWeiSpriteList.Count; i++)
                    {
                        if (GlobeDate.g_ShouWeiSpriteList[i] != null)
                        {
                            // g_Direction is refreshed from the flipped speed so that sprites
                            // created later by CreateSprite turn the same way.
                            GlobeDate.g_ShouWeiSpriteList[i].GetComponent<BallMove>().Speed *= -1;
                            GlobeDate.g_Direction = GlobeDate.g_ShouWeiSpriteList[i].GetComponent<BallMove>().Speed > 0 ? 1 : -1;
                        }
                    }

                    //清除选中状态
                    if (SystemConfig.NowPlatform == PLATFORM.PHONE)
                    {
                        List<GameObject> Buttons = GlobeDate.g_BattleUI.GetComponent<BattleUI>().ListMainLeftBtn;
                        for (int j = 0; j < Buttons.Count; j++)
                        {
                            Buttons[j].transform.GetChild(1).gameObject.SetActive(false);
                            Buttons[j].transform.GetChild(2).gameObject.SetActive(false);
                        }
                    }
                }
            }
            else
            {
                PublicFunction.ObtanixLog("当前点在UI上了！");
            }

        }
    }

    /// <summary>
    /// 每次创建一个怪物组
    /// </summary>
    /// <param name="GroupIndex">怪物组别（0->n）</param>
    public void CreateMonster(int GroupIndex)
    {
        // The list is chosen by g_NowBoCi, so BoCi must already be published. GroupIndex must be
        // below the list's Count, which MonsterGroupInterval checks before calling.
        List<MonsterType> list = GlobeDate.GetMonsterTypeList(GlobeDate.g_NowScene, GlobeDate.g_NowBoCi);
        //生成1组怪物
        for (int i = 0; i < list[GroupIndex].MonsterCount; i++)
        {
            string str = list[GroupIndex].ObjName;
            obj = Resources.Load("Prefabs/Monsters/" + str) as GameObject;
            obj = myHelp.CloneAndSetParent(obj, G_MonsterClone);
            // Naming the clone after the prefab drops the "(Clone)" suffix that Instantiate adds.
            obj.name = str;

            bornAngle = Random.Range(0, 360);
            // Spawns on an ellipse around the origin with 130 on x and 80 on z. For example, an
            // angle of 0 gives (130, 0, 0) and 90 gives about (0, 0, 80).
            obj.transform.position = new Vector3(130 * Mathf.Cos(bornAngle * Mathf.PI / 180), 0, 80 * Mathf.Sin(bornAngle * Mathf.PI / 180));
            // Facing the earth lets MonsterMove's forward translation along local z carry the
            // monster toward it.
            obj.transform.LookAt(G_Earth.transform.position);
            // Only this branch adds to g_MonsterList, the list that JudgeAllMonsterIsDead polls to
            // end the battle.
            if (obj.GetComponent<MonsterMove>().G_MonsterType == MonsterMove.MonsterType.Common)
            {
                GlobeDate.g_MonsterList.Add(obj);
            }
            if (obj.GetComponent<MonsterMove>().G_MonsterType == MonsterMove.MonsterType.Eat)
            {
                //如果怪物为吃球怪物的话，需要特殊处理
                GlobeDate.AddEatMonsterList(obj);

                //大炮存在形式处理
                if (SystemConfig.NowPlatform == PLATFORM.PHONE)
                {
                    GlobeDate.g_BattleUI.GetComponent<BattleUI>().G_BtnHire.gameObject.SetActive(true);
                }
                G_DaPao.SetActive(true);
            }
        }
    }

    IEnumerator BoCiControl_0()
    {
        //战斗前两秒等待
        float timer = 0;
        // Time is summed after each yield, so the wait follows scaled frame time; with
        // Time.timeScale at 0, deltaTime is 0 and the wait never ends.
        while (timer < 2.0f)
        {
            yield return 0;
            timer += Time.deltaTime;
        }

        //显示第一波次
        BattleUI.g_G_BoCiTxt.gameObject.SetActive(true);
        BattleUI.g_G_BoCiTxt.text = "第1波来袭！";
        BattleUI.g_G_StepTxt.text = string.Format("{0}/{1}", 1, AllBoCi);

        // BoCi is 0-based, which is why the texts above show 1 for it.
        BoCi = 0;
        GlobeDate.g_NowBoCi = BoCi;

        StartCoroutine(MonsterGroupInterval());
    }

    IEnumerator MonsterGroupInterval()
    {
        float timer = 0;
        // The six-second gap also comes before the first group of each BoCi.
        while (timer < 6)
        {
            yield return 0;
            timer += Time.deltaTime;
        }

        // If the state is not IsBattle when the timer ends, no follow-up coroutine is started, so
        // spawning does not resume by itself.
        if (g_BattleState == E_BattleState.IsBattle)
        {
            if (GlobeDate.g_NowBoCi < AllBoCi)
            {
                // With 3 groups, indexes 0, 1 and 2 spawn at 6, 12 and 18 s. At 24 s,
                // NowGroupIndex 3 is no longer below Count and control moves on.
                if (GlobeDate.GetMonsterTypeList(GlobeDate.g_NowScene, GlobeDate.g_NowBoCi).Count > NowGroupIndex)
                {
                    CreateMonster(NowGroupIndex);
                    NowGroupIndex++;
                    StartCoroutine(MonsterGroupInterval());
                }
                else
                {
                    // 最后一波的怪物已全部生成，不再等下一波
                    StartCoroutine(GlobeDate.g_NowBoCi < AllBoCi - 1 ? BoCiInterval() : JudgeAllMonsterIsDead());
                }

            }
            else
            {
                //最后一波，需要判断 怪物是存为0
                StartCoroutine(JudgeAllMonsterIsDead());
            }
        }
        else
        {
            StopCoroutine(MonsterGroupInterval());
        }

    }

    /// <summary>
    /// 相邻两波之间间隔时间
    /// </summary>
    /// <returns></returns>
    IEnumerator BoCiInterval()
    {
        //下一波战斗前等待的时间
        float timer = 0;
        while (timer < 6)
        {
            yield return 0;
            timer += Time.deltaTime;
        }
        // Guard so BoCi never advances past the configured count.
        if (GlobeDate.g_NowBoCi < AllBoCi)
        {
            //显示下一波次
            BattleUI.g_G_BoCiTxt.gameObject.SetActive(true);
            // BoCi still holds the finished index, hence +2. For example, after BoCi 0 ends, the
            // text shows 2 and then BoCi becomes 1.
            BattleUI.g_G_BoCiTxt.text = string.Format("第{0}波来袭！！！！", BoCi + 2);
            BattleUI.g_G_StepTxt.text = string.Format("{0}/{1}", BoCi + 2, AllBoCi);

            BoCi++;
            GlobeDate.g_NowBoCi = BoCi;
            // Restarts group spawning from the first group of the new BoCi.
            NowGroupIndex = 0;
            StartCoroutine(MonsterGroupInterval());
        }
    }

    IEnumerator JudgeAllMonsterIsDead()
    {
        float timer = 0;
        while (timer < 1.0f)
        {
            yield return 0;
            timer += Time.deltaTime;
        }
        // Each check that finds monsters left starts a fresh instance of this coroutine, so
        // polling ends only when the count reaches zero.
        if (GlobeDate.g_MonsterList.Count <= 0)
        {
            StopCoroutine(JudgeAllMonsterIsDead());
            //战斗结束
            StartCoroutine(BoCiContinue_100());
        }
        else
        {
            StartCoroutine(JudgeAllMonsterIsDead());
        }
    }

    /// <summary>
    /// 怪物全部杀死后过渡战斗类型
    /// </summary>
    /// <returns></returns>
    IEnumerator BoCiContinue_100()
    {
        float timer = 0;
        while (timer < 4f)
        {
            yield return 0;
            timer += Time.deltaTime;
        }
        // FixedUpdate's case 1000 picks this up on its next physics step during battle.
        BoCi = 1000;
    }

}
