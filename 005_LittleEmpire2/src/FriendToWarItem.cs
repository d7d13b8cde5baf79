/*
 * Builds a friend's crusade row from a FriendHero message. It fills the user labels, decides
 * whether the row starts selected, decodes the hero data to get the hero icon and power score, and
 * records the friend's hero gid in the frame's idTroop keyed by user id. Clicks toggle Sel and add
 * or remove the user id in confirmedFriends, then refresh the frame's count, so Sel's active state
 * must stay in step with that shared list.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using VALRORIO.Data;
using UnityEngine;
using CSConfigs = com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.userconfigs;
using LittleEmpire2.GameLogic.UI;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;
using VALRORIO.Highlord;

/// <summary>
/// Row for picking a friend's hero to join a crusade; selection is shared through
/// FriendToWarFrame.Instance.confirmedFriends, capped at three.
/// </summary>
public class FriendToWarItem : MonoBehaviour
{
    public UILabel Name;
    public UILabel Lv;
    public UILabel Vip;
    public UILabel PowerRank;
    public UISprite HeadIcon;
    public UISprite HeroIcon;
    public GameObject Sel;

    public GameObject BtnHasSent;
    public GameObject BtnGet;
    public GameObject BtnDel;

    public PBCrusadeFriendMessage.FriendHero FInfo;

    private HeroInfo _heroInfo = null;


    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// This is a linear scan that assumes crusade and lastFriends are non-null; it is reached only
    /// after InitFriendItem has checked both.
    /// </summary>
    bool IsLastWarFriend(long fi)
    {
        bool bResult = false;
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        foreach (long id in user.MainUser.crusade.lastFriends)
        {
            if (id == fi)
            {
                bResult = true;
                break;
            }
        }
        return bResult;
    }

    private void InitFriendItem(PBCrusadeFriendMessage.FriendHero fi)
    {
        FInfo = fi;

        Name.text = fi.user.name;
        Lv.text = "LV." + (fi.user.level + 1).ToString();

        if (GlobalTypeExtension.IsHero((GlobalType)fi.user.icon))
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(fi.user.icon);
            HeadIcon.spriteName = hero.icon;
        }
        else
        {
            HeadIcon.spriteName = App.CurGame.ConfigManager.GetAvatarIconName(fi.user.icon);
        }

        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // With no previous crusade record, rows are preselected in the order they are initialized
        // until three are confirmed.
        if (user.MainUser.crusade == null
            || user.MainUser.crusade.lastFriends == null
            || user.MainUser.crusade.lastFriends.Count == 0)
        {
            if (FriendToWarFrame.Instance.confirmedFriends.Count < 3)
            {
                Sel.SetActive(true);
                FriendToWarFrame.Instance.confirmedFriends.Add(FInfo.user.id);
            }
            else
            {
                Sel.SetActive(false);
            }
        }
        else
        {
            // Friends from the last crusade are preselected, three at most.
            if (IsLastWarFriend(FInfo.user.id) && FriendToWarFrame.Instance.confirmedFriends.Count < 3)
            {
                Sel.SetActive(true);
                FriendToWarFrame.Instance.confirmedFriends.Add(FInfo.user.id);
            }
            else
            {
                Sel.SetActive(false);
            }
        }

        // The hero bytes are converted and decoded into a WarriorInfo. The result must be a
        // HeroInfo, because the as-cast gives null otherwise and the next line dereferences it.
        var dummy = PlaybackElem.ToIntsInts(fi.heroinfo.ToArray());
        int outLen = 0;
        _heroInfo = WarriorInfo.Create(dummy, ref outLen, 1) as HeroInfo;

        var heroConf = App.CurGame.ConfigManager.GetHeroConf(_heroInfo.BaseType, _heroInfo.Config.upgrade);

        HeroIcon.spriteName = heroConf.icon;

        float power = PowerRankManager.Instance.ComputeHero(_heroInfo, null);
        // The power score is truncated toward zero, so 1234.9 displays as "1234".
        PowerRank.text = ((int)power).ToString();

        FriendToWarFrame.Instance.idTroop.Add(fi.user.id, heroConf.gid);
        FriendToWarFrame.Instance.UpdateWarFriendNum();
    }

    /// <summary>
    /// Returns true only when the player owns a hero with this gid whose heroState is 1; a missing
    /// hero or any other state gives false.
    /// </summary>
    private bool HasSameIdHero(int id)
    {
        var warData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

        var oldHero = warData.GetHeroWithSameGid(id);
        if (oldHero == null)
        {
            return false;
        }

        if (oldHero.heroState == 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    void OnClick()
    {
        if (Sel.activeSelf == false)
        {
            // Selecting a fourth friend shows text_1044 and returns before the count refresh,
            // leaving the selection unchanged.
            if (FriendToWarFrame.Instance.confirmedFriends.Count < 3)
            {
                Sel.SetActive(true);
                FriendToWarFrame.Instance.confirmedFriends.Add(FInfo.user.id);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1044"));
                return;
            }
        }
        else
        {
            Sel.SetActive(false);
            FriendToWarFrame.Instance.confirmedFriends.Remove(FInfo.user.id);
        }
        FriendToWarFrame.Instance.UpdateWarFriendNum();
    }
}
