/*
 * Drives the alliance main window: four tab toggles call the Check handlers, which clear and
 * refill a list or fill the info labels. Each list uses the same pattern. An Add method clones a
 * template item under a grid, flags the NGUI grid for repositioning and hands the data to the
 * clone's own script. The matching Clear method destroys every grid child whose name contains
 * "Clone". The selected science entry is tracked in currentSelectID together with the static
 * allianceTechDict, and the tech request methods check both before acting.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;


/// <summary>
/// 联盟主页面
/// </summary>
public class AllianceMainFrameWrapper : MonoBehaviour
{
    //控件
    public GameObject ButtonAllianceContent;             //联盟首页按钮
    public GameObject ButtonAllianceMember;              //联盟成员按钮
    public GameObject ButtonAllianceScience;             //联盟科技按钮
    public GameObject ButtonAllianceEvent;               //联盟事件按钮
    public GameObject ButtonAllianceRank;                //联盟等级按钮
    public GameObject Pic0;                              //图标
    public GameObject Pic1;                              //图标
    public GameObject Pic2;                              //图标
    public GameObject Pic3;                              //图标
    public GameObject InfoName;                          //联盟名称
    public GameObject InfoLevel;                         //联盟等级
    public GameObject InfoDesc;                          //联盟公告
    public GameObject InfoRank;                          //联盟排名
    public GameObject InfoGold;                          //联盟资金
    public GameObject InfoPeopleNum;                     //联盟人数
    public GameObject InfoDonate;                        //联盟贡献
    public GameObject MemberGrid;                        //联盟成员列表父窗口
    public GameObject MemberItem;                        //成员列表的Item
    public GameObject ScienceGrid;                       //联盟科技列表父窗口
    public GameObject ScienceItem;                       //科技列表的Item
    public GameObject AllianceLevel;                     //科技当前等级
    public GameObject AllianceGold;                      //科技当前所需金币
    public GameObject PersonalContribution;              //个人贡献
    public GameObject ScienceName;                       //联盟科技名称
    public GameObject ScienceDesc;                       //联盟科技描述
    public GameObject AllianceLimit;                     //联盟贡献度限制
    public GameObject PersonalContributionCost;          //个人贡献度消耗
    public GameObject ScienceLevel;                      //当前升级到的等级
    public GameObject AllianceGoldCost;                  //联盟资金消耗
    public GameObject EventGrid;                         //联盟事件列表父窗口
    public GameObject EventItem;                         //联盟事件item
    public GameObject RankingGrid;                       //联盟排名列表父窗口
    public GameObject RankingItem;                       //联盟排名item

    /// <summary>
    /// Set to false in Start; while it is true, AllianceScienceCheck returns before clearing the
    /// science rows and the tech dictionary.
    /// </summary>
    private bool initialized = false;

    /// <summary>
    /// Id of the selected alliance tech, where 0 means nothing is selected; the research and
    /// upgrade requests only proceed for a non-zero id that is present in allianceTechDict.
    /// </summary>
    private int currentSelectID = 0;

    /// <summary>
    /// Keyed by tech id and static, so one dictionary is shared by every instance of this window
    /// and outlives it; clearing it in AllianceScienceCheck empties it for all of them.
    /// </summary>
    public static Dictionary<int, AllianceItemData> allianceTechDict = new Dictionary<int, AllianceItemData>();

    // Use this for initialization
    void Start ()
    {
        initialized = false;
	}

	// Update is called once per frame
	void Update ()
    {
		
	}

    //index -> icon strName
    private string IndexToIcon(int index)
    {
        // Icon names are just the decimal index, so index 3 gives the sprite name "3".
        return index.ToString();
    }

    #region UI Functions

    private void InitAllianceInformation()
    {
        
    }

    public void SetAllianceMainIcon(string name0,string name1,string name2,string name3)
    {
        // Arguments map in order, name0 to Pic0 through name3 to Pic3, and each Pic object must
        // carry a UISprite.
        Pic0.GetComponent<UISprite>().spriteName = name0;
        Pic1.GetComponent<UISprite>().spriteName = name1;
        Pic2.GetComponent<UISprite>().spriteName = name2;
        Pic3.GetComponent<UISprite>().spriteName = name3;
    }

    private void SetAllianceMainInfo(string name, int level,int rank,int fund,int num,int Contribution)
    {
        InfoName.GetComponent<UILabel>().text = name;
        InfoLevel.GetComponent<UILabel>().text = level.ToString();
        InfoRank.GetComponent<UILabel>().text = rank.ToString();
        InfoGold.GetComponent<UILabel>().text = fund.ToString();
        InfoPeopleNum.GetComponent<UILabel>().text = num.ToString();
        InfoDonate.GetComponent<UILabel>().text = Contribution.ToString();
    }

    private void SetAllianceMainAnnouncement(string Annunce)
    {
        InfoDesc.GetComponent<UILabel>().text = Annunce;
    }

    private void SetAllianceScienceInfo(int allLevel,int gold,int donate)
    {
        AllianceLevel.GetComponent<UILabel>().text = allLevel.ToString();
        AllianceGold.GetComponent<UILabel>().text = gold.ToString();
        PersonalContribution.GetComponent<UILabel>().text = donate.ToString();
    }


    private void RefreshAllianceScienceInfo(string name,string desc,int limit,int donate,int level,int gold)
    {
        ScienceName.GetComponent<UILabel>().text = name;
        ScienceDesc.GetComponent<UILabel>().text = desc;
        
        // A negative limit is shown as "0" rather than as a minus figure: a limit of -5 displays
        // "0", while 0 and 12 display as they are.
        if(limit < 0)
        {
            AllianceLimit.GetComponent<UILabel>().text = "0";
        }
        else
        {
            AllianceLimit.GetComponent<UILabel>().text = limit.ToString();
        }

        PersonalContributionCost.GetComponent<UILabel>().text = donate.ToString();
        ScienceLevel.GetComponent<UILabel>().text = level.ToString();
        AllianceGoldCost.GetComponent<UILabel>().text = gold.ToString();
    }

    #region Member

    public void AddMemberItem(PBViewUserSimple member)
    {
        // Unity appends "(Clone)" to the copy's name, and ClearMemberChildren matches on that to
        // tell list rows apart from the grid itself.
        GameObject item = Instantiate(MemberItem) as GameObject;
        // The copy is activated explicitly, so it shows whatever the template's active state is.
        item.SetActive(true);
        item.transform.parent = MemberGrid.transform;
        // Assigning parent keeps the world transform, so local position and scale are reset
        // afterwards to put the row at the grid origin with unit scale before the grid lays it
        // out.
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        // Asks the NGUI grid to lay out its children on its next update, so rows added in one pass
        // are placed together.
        MemberGrid.GetComponent<UIGrid>().repositionNow = true;
        // The template must carry an AllinceMemberItem component, which fills the row from the
        // member view data.
        item.GetComponent<AllinceMemberItem>().InitAllianceMember(member);
    }

    private void ClearMemberChildren()
    {
        // Passing true includes inactive children; the result also holds MemberGrid's own
        // Transform, which the name check skips.
        Transform[] children = MemberGrid.GetComponentsInChildren<Transform>(true);
        foreach (Transform child in children)
        {
            if(child.gameObject.name.Contains("Clone"))
            {
                // Destroy only takes effect at the end of the frame, so the row is deactivated
                // first to leave the grid at once.
                child.gameObject.SetActive(false);
                DestroyObject(child.gameObject);
            }
        }
    }

    #endregion

    #region Science

    public void AddScienceItem(AllianceItemData skillData)
    {
        GameObject item = Instantiate(ScienceItem) as GameObject;
        item.SetActive(true);
        item.transform.parent = ScienceGrid.transform;
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        ScienceGrid.GetComponent<UIGrid>().repositionNow = true;

        AllinceScienceItem itemExecutor = item.GetComponent<AllinceScienceItem>();
        itemExecutor.InitScienceItem(skillData);
    }

    private void ClearScienceChildren()
    {
        Transform[] children = ScienceGrid.GetComponentsInChildren<Transform>(true);
        foreach (Transform child in children)
        {
            if (child.gameObject.name.Contains("Clone"))
            {
                child.gameObject.SetActive(false);
                GameObject.Destroy(child.gameObject);
            }
         }
    }

    #endregion

    #region Event
    public void AddEventItem(PBViewMailTransferContent info)
    {
        GameObject item = Instantiate(EventItem) as GameObject;
        item.SetActive(true);
        item.transform.parent = EventGrid.transform;
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        EventGrid.GetComponent<UIGrid>().repositionNow = true;

        // SendMessage calls any method named InitEvent on the clone's components with the event
        // content; with Unity's default option it logs an error if no component has one.
        item.SendMessage("InitEvent",info);
    }

    private void ClearEventChildren()
    {
        Transform[] children = EventGrid.GetComponentsInChildren<Transform>(true);
        foreach (Transform child in children)
        {
            if (child.gameObject.name.Contains("Clone"))
            {
                child.gameObject.SetActive(false);
                GameObject.Destroy(child.gameObject);
            }
        }
    }

    #endregion

    #region Ranking

    private void ClearRankingChildren()
    {
        // Called without the includeInactive argument, so only active children are gathered and
        // removed here.
        Transform[] children = RankingGrid.GetComponentsInChildren<Transform>();
        foreach (Transform child in children)
        {
            if (child.gameObject.name.Contains("Clone"))
            {
                child.gameObject.SetActive(false);
                GameObject.Destroy(child.gameObject);
            }
        }
    }

    #endregion

    //联盟首页Button点击消息
    public void AllianceContentCheck()
    {
        // A UIToggle reports changes both when it is checked and when it is unchecked; testing
        // value makes the handler act only for the tab being switched on.
        if(ButtonAllianceContent.GetComponent<UIToggle>().value)
        {
            InitAllianceInformation();
        }
    }

    //联盟成员Button点击消息
    public void AllianceMemberCheck()
    {
        if (ButtonAllianceMember.GetComponent<UIToggle>().value)
        {
            // Old member rows are removed first, so the list does not grow each time the tab is
            // selected.
            ClearMemberChildren();

            DataSysUser playerData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        }
    }

    //联盟科技Button点击消息
    public void AllianceScienceCheck()
    {
        // The selection is reset before the initialized check, so switching to this tab clears the
        // selected tech even when the list itself is kept.
        currentSelectID = 0;

        if(initialized)
        {
            return;
        }

        if (ButtonAllianceScience.GetComponent<UIToggle>().value)
        {
            ClearScienceChildren();
            // The static tech dictionary is emptied together with the science rows, so its entries
            // and the rows stay in step.
            allianceTechDict.Clear();
        }
    }

    public void RefreshTechInfomaiton()
    {

    }

    public void RefreshAllianceTech(int id)
    {
        if (allianceTechDict.ContainsKey(id))
        {
           
                
        }
    }

    //联盟事件Button点击消息
    public void AllianceEventCheck()
    {
        if (ButtonAllianceEvent.GetComponent<UIToggle>().value)
        {
            RefreshAllianceEvent();            
        }
    }

    //联盟等级Button点击消息
    public void AllianceRankCheck()
    {
        if (ButtonAllianceRank.GetComponent<UIToggle>().value)
        {
            RefreshAllianceListByRank();         
        }
    }

    #endregion

    #region 刷新函数

    private void RefreshAllianceListByRank()
    {
    }

    private void RefreshAllianceByRank( )
    {

    }

    private void RefreshAllianceEvent()
    {
    }

    #endregion

    #region HttpRequest
    //联盟科技研发请求
    private void AllianceScienceResearch()
    {
        // 0 means no selection, and the id must still be in allianceTechDict, which
        // AllianceScienceCheck may have cleared.
        if (currentSelectID != 0 && allianceTechDict.ContainsKey(currentSelectID))
        {
        }
    }

    //联盟科技升级请求
    private void AllianceScienceUpgrade()
    {
        if (currentSelectID != 0 && allianceTechDict.ContainsKey(currentSelectID))
        {
        }
    }

    #endregion

}
