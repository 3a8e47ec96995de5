/*
 * Draws a health bar by resizing the current-value image to the NowBlood/AllBlood share of the
 * full bar's width and tinting it from red toward green.
 */
using UnityEngine;
using UnityEngine.UI;

public class BloodBar : MonoBehaviour {

    public GameObject G_AllBlood;
    public GameObject G_NowBlood;

    public float NowBlood;
    public float AllBlood;
    private float AllBloodLong;
    // Use this for initialization
    void Start () {
        AllBloodLong = G_AllBlood.GetComponent<RectTransform>().rect.width;
	}
	
	// Update is called once per frame
	void Update () {
        // Example: 50 of 100 on a 200-wide bar gives width 100, and the colour is halfway between
        // red and green.
        G_NowBlood.GetComponent<RectTransform>().sizeDelta = new Vector2((NowBlood / AllBlood) * AllBloodLong, G_NowBlood.GetComponent<RectTransform>().sizeDelta.y);
        G_NowBlood.GetComponent<Image>().color = Color.Lerp(Color.red,Color.green,NowBlood/AllBlood);
    }
}
