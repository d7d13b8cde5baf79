using UnityEngine;

public class NetWaitController : MonoBehaviour {
    public GameObject Sprite;
	// Use this for initialization
	void Start () {
        // Kept across scene loads so the wait indicator survives scene changes.
        DontDestroyOnLoad(this.gameObject); 
	}
	
	// Update is called once per frame
	void Update () {
        // Fixed step per frame, so the spin speed follows the frame rate.
        Sprite.transform.RotateAroundLocal(Vector3.forward, -0.05f);
	}

    void SetProgress(float percent)
    {

    }

    void OnEnable()
    {
        
    }    
}
