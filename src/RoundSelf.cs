using UnityEngine;

public class RoundSelf : MonoBehaviour
{
    private float angle;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Adds 0.5° per rendered frame, so the speed follows frame rate: 60 fps gives 30° per
        // second around z.
        angle += 0.5f;
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, angle);
    }
}
