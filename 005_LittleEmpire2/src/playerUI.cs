using UnityEngine;

public class playerUI : MonoBehaviour {

    public GameObject xButton;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void EnableXButton()
    {
        // Target of a message call; shows the close button.
        xButton.SetActive(true);
    }

}
