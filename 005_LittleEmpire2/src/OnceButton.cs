using UnityEngine;
using LittleEmpire2;

/// <summary>
/// Disables its collider on click so repeat taps are ignored, then re-enables it.
/// </summary>
public class OnceButton : MonoBehaviour
{
    private float enableTimer = 0.0f;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The timer runs all the time, not from the click, so the block lasts anywhere up to about
        // 5 seconds.
        enableTimer += App.GameClock.DeltaTime;
        if (enableTimer > 5)
        {
            enableTimer = 0.0f;
            gameObject.GetComponent<BoxCollider>().enabled = true;
        }
    }

    void OnClick()
    {
        gameObject.GetComponent<BoxCollider>().enabled = false;
    }
}
