/*
 * Sends ClickOnGem with this button's Index up the hierarchy when clicked.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;

public class GemUnloadButton : MonoBehaviour {
	
    public int Index;

    void Start()
    {

    }

    void Update()
    {

    }

    void OnClick()
    {
        SendMessageUpwards("ClickOnGem", Index);
    }
}
