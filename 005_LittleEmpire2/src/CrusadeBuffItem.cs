/*
 * Shows one crusade buff: RefreshBuffItem fills the icon and the description, and writes the same
 * remaining count into two labels. Pressing the item opens the description panel, which hides
 * itself two seconds after release.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;

public class CrusadeBuffItem : MonoBehaviour {
    public UISprite buffIcon;
    public UILabel buffLeftNumInIcon;
    public GameObject descObject;
    public UILabel desc;
    public UILabel leftNumInDesc;
	// Use this for initialization
	void Start () {
        descObject.SetActive(false);
	}
	
	void OnPress (bool a) {
        if (a)
        {
            descObject.SetActive(true);
            // Cancelling the pending hide keeps the panel open when the item is pressed again
            // within two seconds of the last release.
            CancelInvoke("HideDescObject");
        }
        else {
            Invoke("HideDescObject", 2f);
        }
	}

    void RefreshBuffIcon()
    {
        buffIcon.gameObject.SetActive(false);
        buffIcon.gameObject.SetActive(true);
    }

    void HideDescObject() {
        descObject.SetActive(false);
    }

    public void RefreshBuffItem(string iconName, int num, string desc) {
        buffIcon.spriteName = iconName;
        buffLeftNumInIcon.text = num.ToString();
        this.desc.text = desc;
        leftNumInDesc.text= num.ToString();
    }
}
