/*
 * Drives a level-select screen of 16 buttons that can be used with the mouse or with the arrow
 * keys plus a confirm key. Awake lays G_BtnScenes out as a 2 by 8 grid and selects its first cell.
 * Start labels, names and locks each button by GlobeDate.g_GameStep, and Update moves the
 * selection around the grid. Both input paths end in G_BtnScenes_Click, which loads the battle
 * scene and BattleUI prefabs, records the chosen index in GlobeDate.g_NowScene and destroys this
 * screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScenesSelectUI : MonoBehaviour
{
    /// <summary>
    /// Must hold at least 16 buttons, because Awake reads indices 0 to 15 and throws if fewer are
    /// assigned.
    /// </summary>
    public Button[] G_BtnScenes;
    /// <summary>
    /// 当前选择按钮的索引(行)
    /// </summary>
    int rowButton = 0;
    /// <summary>
    /// 当前选择按钮的索引(列)
    /// </summary>
    int columnButton = 0;
    /// <summary>
    /// 编码获取调用关卡的按钮
    /// </summary>
    private Button codeButton;

    //根据这种分布，将按钮填入二维数组
    public Button[,] arrButton = new Button[2, 8];

    void Awake()
    {
        MainLogic.g_BattleState = MainLogic.E_BattleState.IsBattle;
        PublicFunction.ObtanixLog("关卡选择界面已打开");

        // Row 0 takes buttons 0 to 7 and row 1 takes buttons 8 to 15, so cell (r, c) holds button
        // 8*r + c; for example, cell (1, 2) is G_BtnScenes[10].
        arrButton[0,0] = G_BtnScenes[0];
        arrButton[0,1] = G_BtnScenes[1];
        arrButton[0,2] = G_BtnScenes[2];
        arrButton[0,3] = G_BtnScenes[3];
        arrButton[0,4] = G_BtnScenes[4];
        arrButton[0,5] = G_BtnScenes[5];
        arrButton[0,6] = G_BtnScenes[6];
        arrButton[0,7] = G_BtnScenes[7];
        arrButton[1,0] = G_BtnScenes[8];
        arrButton[1,1] = G_BtnScenes[9];
        arrButton[1,2] = G_BtnScenes[10];
        arrButton[1,3] = G_BtnScenes[11];
        arrButton[1,4] = G_BtnScenes[12];
        arrButton[1,5] = G_BtnScenes[13];
        arrButton[1,6] = G_BtnScenes[14];
        arrButton[1,7] = G_BtnScenes[15];
        // Selects cell (0, 0) here so that codeButton is non-null before the first Update can read
        // it on a confirm key.
        SetBtnState(rowButton,columnButton);
    }


    void Start()
    { 
        for (int i = 0; i < G_BtnScenes.Length; i++)
        {
            Button btn = G_BtnScenes[i];
            // The label shows the 1-based level number, while the name holds the 0-based index
            // that both click paths parse back with Convert.ToInt32; button 0 is labelled "1".
            btn.transform.Find("Text").GetComponent<Text>().text = (i+1).ToString();
            btn.name = i.ToString();
            // Levels up to and including g_GameStep are open: with g_GameStep at 2, buttons 0, 1
            // and 2 are unlocked and buttons 3 onward show Lock.
            if (i <= GlobeDate.g_GameStep)
            {
                btn.transform.Find("Lock").gameObject.SetActive(false);
            }
            else
            {
                btn.transform.Find("Lock").gameObject.SetActive(true);
            }
            //给每个关卡设置点击函数
            btn.onClick.AddListener
            (
                //这种调用方式太巧妙了
                () =>
                {
                    // The lock is checked again at click time, so clicking a locked button does
                    // nothing. The lambda captures the loop-local btn, so each listener reads its
                    // own button's name.
                    if (System.Convert.ToInt32(btn.name) <= GlobeDate.g_GameStep)
                        G_BtnScenes_Click(btn);
                }
            );
        }
    }

    void OnEnable()
    {
        PublicObj.g_G_AudioControl.GetComponent<AudioControl>().PlayBGM("MainMusic");
    }


    private void G_BtnScenes_Click(Button btn)
    {
        // Always loads BattleScene_0, whichever button is used; the chosen level travels only
        // through g_NowScene.
        GameObject objScene0 = Resources.Load("Prefabs/BattleScenes/BattleScene_0") as GameObject;
        GlobeDate.g_NowSceneObj = myHelp.CloneAndSetParent(objScene0, PublicObj.g_G_BattleScenesClone);
        GameObject obj = Resources.Load("Prefabs/BattleUI") as GameObject;
        GlobeDate.g_BattleUI = myHelp.CloneAndSetParent(obj, PublicObj.g_G_UIClone);
        GlobeDate.g_NowScene = System.Convert.ToInt32(btn.name);
        // Destroying this object stops its Update, so no further keys are handled here once a
        // level starts.
        Destroy(gameObject);
        return;
    }

    /// <summary>
    /// Each arrow press moves one cell and stops at the grid edge without wrapping; for example,
    /// Right in column 7 does nothing.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            if(rowButton>0)
            {
                rowButton -= 1;
                SetBtnState(rowButton,columnButton);
            }
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            if (rowButton < arrButton.GetLength(0) - 1)
            {
                rowButton += 1;
                SetBtnState(rowButton, columnButton);
            }
        }
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            if (columnButton > 0)
            {
                columnButton -= 1;
                SetBtnState(rowButton,columnButton);
            }
        }
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            if (columnButton < arrButton.GetLength(1)-1)
            {
                columnButton += 1;
                SetBtnState(rowButton,columnButton);
            }
        }

        if (Input.GetKeyDown(KeyCode.Joystick1Button0)
            || Input.GetKeyDown(KeyCode.Return)
            || Input.GetKeyDown(KeyCode.KeypadEnter))//有按键被按下
        {
            // Applies the same lock rule as a mouse click, but to the button that is currently
            // selected.
            if (System.Convert.ToInt32(codeButton.name) <= GlobeDate.g_GameStep)
                G_BtnScenes_Click(codeButton);
        }
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

    }

    /// <summary>
    /// 设置当前选中的按钮,其他的为false
    /// </summary>
    /// <param name="x">索引，两个，(行,列)</param>
    private void SetBtnState(int x,int y)
    {
        // The selected button is found by name, so exactly one highlight needs unique names; Start
        // makes them the indices 0 to 15.
        for (int i = 0; i < G_BtnScenes.Length; i++)
        {
            if(G_BtnScenes[i].name!= arrButton[x, y].name)
            {
                G_BtnScenes[i].transform.Find("button_BackGround").gameObject.SetActive(false);
            }
            else
            {
                G_BtnScenes[i].transform.Find("button_BackGround").gameObject.SetActive(true);
            }
        }
        // The confirm keys in Update act on this button.
        codeButton = arrButton[x, y];
    }




}
