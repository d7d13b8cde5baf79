/*
 * One selectable head icon: an init method stores the icon sprite and gid from either an icon
 * config or a hero config, and a click applies that gid as the user's head icon.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

using com.zenmera.highlordserver.proto.config;


public class HeadItem : MonoBehaviour
{
    private int _Gid;

    //更换头像
    public UISprite Icon;
    void Start()
    {
    }

    void Update()
    {
    }

    private void InitHeadItemInfo(PBIconConf conf)
    {
        Icon.spriteName = conf.iconId;
        _Gid = conf.gid;
    }

    private void InitHeroHeadItemInfo(PBWarriorConf heroconf)
    {
        Icon.spriteName = heroconf.icon;
        _Gid = heroconf.gid;
    }

    void OnClick()
    {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CHANGE_HEAD_FRAME, false);
        LittleEmpire2.GameLogic.DataSystem.DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        // The gid is written into the cached user info before the change request is sent and
        // before the player info frame is refreshed.
        user.MainUser.userInfo.icon = _Gid;//本地 注意内容
        LittleEmpire2.GameLogic.HttpMsgSender.HttpSocialSender.SendChangeHeadIconRequset();
        PlayerInfoFrame.Instance.Refresh();
    }
}
