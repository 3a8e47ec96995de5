/*
 * Holds hit points for this object, shows them on the battle UI's bar and text, and ends the
 * battle when they run out. Monster-tagged objects that reach it are removed from the monster
 * list, deal their attValue as damage and start a shake animation. While the battle UI's HadEMW
 * flag is set, it spawns a copy of G_EMW at the origin each time the wave frequency period
 * elapses.
 */
using UnityEngine;
using Assets.GameData;

public class Earth : MonoBehaviour {
    public GameObject G_EMW;
    float AllTime;
    public float EMW_interval;
    private float MaxHp;
    private float Hp;
    private Animator ShakeState;

    // Use this for initialization
    void Start () {
        ShakeState = GetComponent<Animator>();
        ShakeState.SetBool("Shake", false);
        MaxHp = 1000.0f;
        Hp = MaxHp;
        BattleUI.g_G_HpJinDuTiao.AllBlood = MaxHp;
        BattleUI.g_G_HpJinDuTiao.NowBlood = Hp;
        BattleUI.g_G_HpTxt.text = string.Format("{0}/{1}",Hp,MaxHp);
        // Keeps the game running when the window loses focus.
        Application.runInBackground = true;
        GlobeDate.g_BattleUI.GetComponent<BattleUI>().HadEMW = false;
        AllTime = 0f;
        EMW_interval = GlobeDate.GetElectromagneticWaveProp(1, 0, GlobeDate.g_EMWFrequencyLv).frequency;
    }
	
	// Update is called once per frame
	void Update () {
	    if(GlobeDate.g_BattleUI.GetComponent<BattleUI>().HadEMW)
        {
            // The period is read from the frequency table again every frame, so a level change
            // applies to the next wave.
            if (AllTime >= GlobeDate.GetElectromagneticWaveProp(1, 0, GlobeDate.g_EMWFrequencyLv).frequency)
            {
                GameObject obj = myHelp.CloneAndSetParent(G_EMW, PublicObj.g_G_EMWClone);
                obj.SetActive(true);
                obj.transform.position = new Vector3(0, 0, 0);
                AllTime = 0f;
            }else
            {
                AllTime += Time.deltaTime;
            }
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        // The battle-state check stops further hits from counting once the game is over.
        if(MainLogic.g_BattleState == MainLogic.E_BattleState.IsBattle && collider.tag == "Monster")
        {
            ShakeState.SetBool("Shake", true);
            GlobeDate.g_MonsterList.Remove(collider.gameObject);
            // Example: an attValue of 150 at full health leaves 850 and shows "850/1000". Hp is
            // not clamped, so a final hit can show a negative value.
            Hp -= collider.GetComponent<MonsterMove>().attValue;
            BattleUI.g_G_HpJinDuTiao.NowBlood = Hp;
            BattleUI.g_G_HpTxt.text = string.Format("{0}/{1}", Hp, MaxHp);
            Destroy(collider.gameObject);
            if (Hp <= 0)
            {
                ////游戏结束
                MainLogic.g_BattleState = MainLogic.E_BattleState.PauseBattle;
                GlobeDate.g_BattleUI.GetComponent<BattleUI>().ClearBattle();
                GameObject gameOverUIReources = Resources.Load("Prefabs/GameOverUI") as GameObject;
                GlobeDate.g_GameOverUI = myHelp.CloneAndSetParent(gameOverUIReources, PublicObj.g_G_UIClone);
            }

        }
    }

    /// <summary>
    /// Clears the shake flag set on a hit, letting the animator leave the shake state.
    /// </summary>
    public void ShakeOver()
    {
        ShakeState.SetBool("Shake", false);
    }
}
