using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;

/// <summary>
/// One row shared by four lists; UserType records which Init ran (0 friend, 1 nearby player, 2
/// invite, 3 power gift) and decides what a click sends.
/// </summary>
public class FriendItem : MonoBehaviour
{
    public UILabel Name;
    public UILabel Lv;
    public UILabel Vip;
    public UISprite HeadIcon;
    public UISprite ActiveIcon;

    public GameObject BtnSend;
    public GameObject BtnHasSent;
    public GameObject BtnGet;
    public GameObject BtnDel;
    public int UserType;
    
    public FriendInfo   FInfo;
    public AroundPlayerInfo AInfo;
    public InviteUserInfo IInfo;
    public PowerFriendInfo BInfo;


	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	private void InitiateByData(object obj)
    {
        // Called with a single FriendInfo; any other object type throws InvalidCastException.
        FriendInfo fi = (FriendInfo)obj;
        InitFriendItem(fi);
    }

    public void InitFriendItem(FriendInfo fi)
    {
        FInfo = fi;

        Name.text = fi.user.name;
        Vip.text = fi.user.vipLevel.ToString();
        // Levels are stored zero-based, so LV. shows level + 1.
        Lv.text = "LV." + (fi.user.level + 1).ToString();

        // The icon value is either a hero id or an avatar id; hero ids take the hero sprite.
        if (GlobalTypeExtension.IsHero((GlobalType)fi.user.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(fi.user.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(fi.user.icon);
        }

        // Exactly one of the send and already-sent buttons is visible.
        if (fi.hasSended)
        {
            BtnHasSent.SetActive(true);
            BtnSend.SetActive(false);
        }
        else
        {
            BtnSend.SetActive(true);
            BtnHasSent.SetActive(false);
        }
        UserType = 0;
    }

    private void InitAroundPlayerItem(AroundPlayerInfo ai)
    {
        AInfo = ai;

        Name.text = ai.user.name;
        Vip.text = ai.user.vipLevel.ToString();
        Lv.text = "LV." + (ai.user.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)ai.user.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(ai.user.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(ai.user.icon);
        }

        UserType = 1;
    }

    private void InitInviteUserItem(InviteUserInfo ui)
    {
        IInfo = ui;

        Name.text = ui.car.name;
        Vip.text = ui.car.vipLevel.ToString();
        Lv.text = "LV." + (ui.car.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)ui.car.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(ui.car.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(ui.car.icon);
        }
     
        UserType = 2;
    }


    private void InitPowerListItem(PowerFriendInfo pi)
    {
        BInfo = pi;

        var friendData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
        var fInfo = friendData.GetFriendInfo(BInfo.friend.friendId);
        // If the gift sender is no longer a friend, the row keeps its old labels and UserType is
        // left unchanged.
        if (fInfo == null)
        {
            return;
        }

        Name.text = fInfo.user.name;
        Vip.text = fInfo.user.vipLevel.ToString();
        Lv.text = "LV." + (fInfo.user.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)fInfo.user.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(fInfo.user.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(fInfo.user.icon);
        }

        UserType = 3;
    }

    void OnClick()
    {
        // Type 3 rows send nothing on click; gifts are taken with the get button.
        if (UserType == 0)
        {
            var data = new FriendInfoMsg("FriendInfoMsg");
            data.friendInfo = FInfo;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
        }
        else if (UserType == 1)
        {
            var data = new AroundPlayerInfoMsg("AroundPlayerInfoMsg");
            data.friendInfo = AInfo;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
        }
        else if (UserType == 2)
        {
            var data = new InviteUserInfoMsg("InviteUserInfoMsg");
            data.friendInfo = IInfo;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
        }
    }
}
