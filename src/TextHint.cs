/*
 * Floats its Text upward by 0.2 units every frame and lowers alpha by 5 of 255 every 0.05 seconds.
 * It destroys itself once its local y passes 200.
 */
using UnityEngine;
using UnityEngine.UI;


public class TextHint : MonoBehaviour
{
    private float alpha;
    private float addTime;
    void Start ()
    {
        alpha = 255f;
        addTime = 0f;

    }

    void Update()
    {
        gameObject.transform.Translate(0,0.2f,0);
        addTime += Time.deltaTime;
        if (addTime >= 0.05f)
        {
            alpha -= 5f;
            gameObject.GetComponent<Text>().color = new Color(255f/255f,237f/255f,0,alpha/255f);
            addTime = 0;
        }
        if (gameObject.transform.localPosition.y > 200)
            Destroy(gameObject);
    }
}
