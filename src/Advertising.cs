/*
 * Closes this panel from its close button or, while the battle is paused, on joystick button 0,
 * Return or key code 10. Closing ends the battle through BattleUI and then removes the battle UI,
 * the game-over UI and this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public  class Advertising : MonoBehaviour
{
    public Button G_CloseBtn;

    public GameObject G_AdvertisingContent;
    // Start is called before the first frame update
    void Start()
    {
        G_CloseBtn.onClick.AddListener(G_CloseBtn_Click);
    }

    // Update is called once per frame
    void Update()
    {
        if (MainLogic.g_BattleState == MainLogic.E_BattleState.PauseBattle)
        {
            if (Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown((KeyCode)10))
            {
                G_CloseBtn_Click();
            }
        }
            
	}

    private void G_CloseBtn_Click()
    {
       
        // ExitBattle runs first, while GlobeDate.g_BattleUI still refers to a live object.
        GlobeDate.g_BattleUI.GetComponent<BattleUI>().ExitBattle();
        Destroy(GlobeDate.g_BattleUI);
        Destroy(GlobeDate.g_GameOverUI);
        Destroy(gameObject);
		

    }
}
