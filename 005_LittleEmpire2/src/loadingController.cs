/*
 * Keeps the loading object alive across scene loads through DontDestroyOnLoad.
 */
using UnityEngine;

public class loadingController : MonoBehaviour
{
    public GameObject Sprite;
    public GameObject Progress;
    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(this.gameObject); 
    }
}
