using UnityEngine;

/// <summary>
/// Hides the target menu when this object is clicked.
/// </summary>
public class GiftMenu : MonoBehaviour {

    public GameObject Menu;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    private void OnClick()
    {
        Menu.SetActive(false);
    }
}
