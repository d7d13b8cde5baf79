using UnityEngine;

public class rotater : MonoBehaviour
{
    float dir = 1;
    // Use this for initialization
    void Start()
    {
        // Reverses every 3 s, so the object swings about three units each way.
        InvokeRepeating("ChangeSpeed", 3, 3);
    }

    // Update is called once per frame
    void Update()
    {

        transform.Translate(Vector3.up * dir * Time.deltaTime);
    }

    void ChangeSpeed()
    {
        dir = -dir;
    }
}
