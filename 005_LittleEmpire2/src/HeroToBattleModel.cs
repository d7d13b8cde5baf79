using UnityEngine;

/// <summary>
/// Model view whose click and drag handlers do nothing; drag end only clears isClicked.
/// </summary>
public class HeroToBattleModel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
    // Update is called once per frame
	void Update () {
	}

    void OnClick()
    {
    }

    bool isClicked = false;
    void OnDrag(Vector2 v1)
    {
    }

    void OnDragEnd()
    {
        isClicked = false;
    }
}
