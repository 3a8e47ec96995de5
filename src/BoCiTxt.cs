using UnityEngine;
using System.Collections;

public class BoCiTxt : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Each time this text is shown it hides itself again after about one second of game time.
    /// </summary>
    void OnEnable()
    {
        StartCoroutine(SetItHide());
    }
    IEnumerator SetItHide()
    {
        float timer = 0;
        // Time.deltaTime is summed per frame, so a paused time scale holds the text on screen.
        while (timer < 1f)
        {
            yield return 0;
            timer += Time.deltaTime;
        }
        gameObject.SetActive(false);
    }
}
