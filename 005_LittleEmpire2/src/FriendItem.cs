/*
 * A player row reused for four lists: friends, nearby players, invite requests and power gifts.
 * Each init method fills the name, VIP level, displayed level and head sprite, stores its source
 * in its own field and sets UserType from 0 to 3. OnClick sends a GUI message carrying the stored
 * info for types 0 to 2. The sibling button components read FInfo, IInfo or BInfo from this
 * component, so the matching init must have run first.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;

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
    /// <summary>
    /// The values are 0 for a friend, 1 for a nearby player, 2 for an invite and 3 for a power
    /// gift; only the first three trigger a message in OnClick.
    /// </summary>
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
        // The argument must be a FriendInfo, or the cast throws InvalidCastException.
        FriendInfo fi = (FriendInfo)obj;
        InitFriendItem(fi);
    }

    public void InitFriendItem(FriendInfo fi)
    {
        FInfo = fi;

        Name.text = fi.PBViewUserSimple.name;
        Vip.text = fi.PBViewUserSimple.vipLevel.ToString();
        // The level is shown as the stored value plus one, so 0 displays "LV.1".
        Lv.text = "LV." + (fi.PBViewUserSimple.level + 1).ToString();

        // The icon id is treated either as a hero type, using that hero's config sprite, or as an
        // avatar id resolved to an icon name.
        if (GlobalTypeExtension.IsHero((GlobalType)fi.PBViewUserSimple.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(fi.PBViewUserSimple.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(fi.PBViewUserSimple.icon);
        }

        // Exactly one of the send and has-sent buttons is active, chosen by whether power was
        // already sent to this friend.
        if (fi.AlreadySend)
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

        Name.text = ai.PBViewUserSimple.name;
        Vip.text = ai.PBViewUserSimple.vipLevel.ToString();
        Lv.text = "LV." + (ai.PBViewUserSimple.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)ai.PBViewUserSimple.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(ai.PBViewUserSimple.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(ai.PBViewUserSimple.icon);
        }

        UserType = 1;
    }

    private void InitInviteUserItem(InviteUserInfo ui)
    {
        IInfo = ui;

        Name.text = ui.PBViewUserSimple.name;
        Vip.text = ui.PBViewUserSimple.vipLevel.ToString();
        Lv.text = "LV." + (ui.PBViewUserSimple.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)ui.PBViewUserSimple.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(ui.PBViewUserSimple.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(ui.PBViewUserSimple.icon);
        }
     
        UserType = 2;
    }


    private void InitPowerListItem(PowerFriendInfo pi)
    {
        BInfo = pi;

        var friendData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
        // A gift row shows its sender's details from the friend list; if the friendId is not
        // found, the method returns with BInfo set but the labels and UserType left as they were.
        var fInfo = friendData.GetFriendInfo(BInfo.PBViewFriendGift.friendId);
        if (fInfo == null)
        {
            return;
        }

        Name.text = fInfo.PBViewUserSimple.name;
        Vip.text = fInfo.PBViewUserSimple.vipLevel.ToString();
        Lv.text = "LV." + (fInfo.PBViewUserSimple.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)fInfo.PBViewUserSimple.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(fInfo.PBViewUserSimple.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(fInfo.PBViewUserSimple.icon);
        }

        UserType = 3;
    }

    void OnClick()
    {
        // Power-gift rows (UserType 3) send nothing from here; collecting is handled by
        // FriendItemGet.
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
