using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Assets.Script;
using UnityEngine.UI;

public class LogoShow : MonoBehaviour {
    // Use this for initialization
    void Start () {
        // The logo stays about one second and then hands over to scene selection.
        StartCoroutine(Countdown());
        //全局数据
        if (PlayerPrefs.HasKey("GameStep"))
        {
            // Saved progress is restored when present.
            GlobeDate.g_GameStep = PlayerPrefs.GetInt("GameStep");
        }
        else
        {
            // A new game starts at step 0, as it is saved.
            GlobeDate.g_GameStep = 0;
            PlayerPrefs.SetInt("GameStep", 0);
        }
    }

    // Update is called once per frame
    void Update () {
	
	}

    IEnumerator Countdown()
    {
        float timer = 0;
        while (timer < 1f)
        {
            yield return 0;
            timer += Time.deltaTime;
        }
        GameObject obj = Resources.Load("Prefabs/ScenesSelectUI") as GameObject;
        myHelp.CreateUI(obj);
        // The logo object removes itself once the scene-select UI exists.
        Destroy(gameObject);
    }



}
