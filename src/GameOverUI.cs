/*
 * Shows the game-over panel. Clicking its button, or pressing a confirm key while the battle is
 * paused, opens the advertising panel under the UI root and fills it with the shared g_Bundle
 * prefab if one is loaded. The game-over panel is then destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverUI : MonoBehaviour {

    public Button B_BtnSure;
    public Text MsgTxt;

	// Use this for initialization
	void Start () {
        B_BtnSure.onClick.AddListener(B_BtnSure_Click);
    }
	
	// Update is called once per frame
	void Update () {
	    if(MainLogic.g_BattleState == MainLogic.E_BattleState.PauseBattle)
        {
            // Accepts joystick button 0, Return or key code 10. GetKeyDown is true only on the
            // frame of the press.
            if (Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown((KeyCode)10))
            {
                B_BtnSure_Click();
            }
        }
	}

    void B_BtnSure_Click()
    {
        GameObject advertisement = Resources.Load("Prefabs/Advertising") as GameObject;//实例化广告预设
        GameObject obj = myHelp.CloneAndSetParent(advertisement, PublicObj.g_G_UIClone, new Vector3(0, 0, 0), new Quaternion(0, 0, 0, 0), new Vector3(1, 1, 1));

        if(GlobeDate.g_Bundle != null)
        {
            // The bundle is cloned into the advertising panel's AdvertisingContent child, which
            // must exist in that prefab.
            myHelp.CloneAndSetParent(GlobeDate.g_Bundle, obj.transform.Find("AdvertisingContent").gameObject, new Vector3(0, 0, 0), new Quaternion(0, 0, 0, 0), new Vector3(1, 1, 1));//实例化广告条
        }


        Destroy(gameObject);
        
    }
}
