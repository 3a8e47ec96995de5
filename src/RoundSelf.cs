using UnityEngine;

public class RoundSelf : MonoBehaviour
{
    private float angel;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        angel += 0.5f;
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, angel);
    }
}
