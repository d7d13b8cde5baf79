/*
 * Sets up a player interaction popup: InitPlayerInteractionFrame shows or hides the action buttons
 * by interaction type, and SetPlayerInteractionName writes the player's name into NameLabel's
 * UILabel.
 */
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class PlayerInteractionFrameWrapper : MonoBehaviour {
    public GameObject NameLabel;
    public GameObject BtnDelete;
    public GameObject BtnVisit;
    public GameObject BtnFriend;
    public GameObject BtnMail;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    void InitPlayerInteractionFrame(int type)
    {
        // Visit is shown for every type, including unmatched ones, which change no other button.
        BtnVisit.SetActive(true);

        if(type == (int)MailPlayerInteractionType.MailPlayerInteractionEnemy)
        {
            BtnDelete.SetActive(true);
            BtnMail.SetActive(true);
            BtnFriend.SetActive(false);
        }
        else if (type == (int)MailPlayerInteractionType.MailPlayerInteractionApplyFriend)
        {
            BtnDelete.SetActive(false);
            BtnMail.SetActive(false);
            BtnFriend.SetActive(true);
        } 
        else if (type == (int)MailPlayerInteractionType.MailPlayerInteractionFriendAgree )
        {
            BtnDelete.SetActive(false);
            BtnMail.SetActive(false);
            BtnFriend.SetActive(true);
        }
        else if ( type == (int)MailPlayerInteractionType.MailPlayerInteractionFriendStrollerYOU )
        {
            BtnDelete.SetActive(true);
            BtnFriend.SetActive(false);
        }
        else
        {
        }
    }

    void SetPlayerInteractionName(string informationUserName)
    {
        UILabel nameLabel = NameLabel.GetComponent<UILabel>();
        nameLabel.text = informationUserName;
    }
}
