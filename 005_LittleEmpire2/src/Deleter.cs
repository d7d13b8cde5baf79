/*
 * Destroys its own game object DelayTime seconds after Start, three by default.
 */
using UnityEngine;


public class Deleter : MonoBehaviour
{
    public float DelayTime = 3f;
    void Start()
    {
        Invoke("DeleteMyself", DelayTime);
    }



    void DeleteMyself()
    {
        DestroyObject(gameObject);
    }
}
