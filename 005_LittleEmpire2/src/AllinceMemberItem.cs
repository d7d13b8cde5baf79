/*
 * Displays one alliance member row and opens the member detail frame on click. InitAllianceMember
 * stores the server record and fills the name, level and last-login labels. OnClick hands that
 * stored record to the frame through static fields before activating it. The contribution labels
 * are only set by calling their setters directly.
 */
using System;
using UnityEngine;

using com.zenmera.highlordserver.proto.view;

public class AllinceMemberItem : MonoBehaviour 
{
    public GameObject Name;

    public GameObject Level;

    public GameObject NowContribution;

    public GameObject TotalContribution;

    public GameObject LastLoginTime;

    /// <summary>
    /// Kept so that OnClick can pass the same record on to the detail frame.
    /// </summary>
    private PBViewUserSimple collectData;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void SetName(string name)
    {
        this.Name.GetComponent<UILabel>().text = name.ToString();
    }

    public void SetLevel(int level)
    {
        this.Level.GetComponent<UILabel>().text = level.ToString();
    }

    public void SetNowContribution(int contribution)
    {
        this.NowContribution.GetComponent<UILabel>().text = contribution.ToString();
    }

    public void SetTotalContribution( int contribution)
    {
        this.TotalContribution.GetComponent<UILabel>().text = contribution.ToString();
    }

    public void SetTime( string time)
    {
        this.LastLoginTime.GetComponent<UILabel>().text = time.ToString();
    }

    public void InitAllianceMember(PBViewUserSimple data)
    {
        this.collectData = data;
        SetName(this.collectData.name);
        SetLevel(this.collectData.level);
        DateTime a = LittleEmpire2.Base.Util.SysUtil.ServerLongToDateTime(this.collectData.lastLoginTime / 1000);
        SetTime(a.ToString());
    }

    void OnClick()
    {
        // These statics must be set before Active is called, because the frame gets its member and
        // leader flag from them rather than from arguments.
        LittleEmpire2.GameLogic.UI.AllianceMemberInfoFrame.MemberInfo = this.collectData;
        // Always true here, whatever the member's actual role.
        LittleEmpire2.GameLogic.UI.AllianceMemberInfoFrame.IsLeader = true;
        LittleEmpire2.App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.ALLIANCE_MEMBER_INFO_FRAME);
    }
}
