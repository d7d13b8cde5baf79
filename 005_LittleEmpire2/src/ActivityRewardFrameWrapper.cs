/*
 * Builds the reward list for one activity: InitActivityRewardFrame clears old rows, reads the
 * activity config and the user's progress, and turns each rule into an ActivityRewardInfo through
 * the setter for config type 1001, 1002 or 1003. Those setters share positionindex, currentindex
 * and backconfirmEquipIndex, which must be reset before the loop. Type 0 means not reached, 1
 * claimable and 2 claimed. The list then opens at the first claimable row, or else at the last
 * claimed row, and the panel is marked dirty after a short delay.
 */
using LittleEmpire2;
using System;
using System.Collections.Generic;
using LittleEmpire2.Base.InfiniteList;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.userconfigs;
using System.Collections;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
		
public class ActivityRewardFrameWrapper : MonoBehaviour {

	public GameObject Grid;
	public GameObject RewardItem;
	/// <summary>
	/// Only ClearRewardList uses this here: it destroys every GameObject value and then empties the
	/// dictionary.
	/// </summary>
	public Dictionary<long,GameObject> Objs = new Dictionary<long, GameObject>();
	private InfiniteListPopulator m_infinitList;

	public UILabel Title;
	
	/// <summary>
	/// Row index of the first rule with Type 1; it stays -1 when nothing is claimable.
	/// </summary>
	private int backconfirmEquipIndex = -1;//悬空可以得到奖励的
	
	/// <summary>
	/// Row index of the last rule with Type 2, because each such row overwrites it.
	/// </summary>
	private int currentindex = -1;//连续领奖
	
	/// <summary>
	/// Position of the rule being processed; it goes up after every rule, even when Conf.type
	/// matches none of the three types.
	/// </summary>
	private int positionindex = 0;//位置
	
	void OnEnable()
	{
		m_infinitList = this.gameObject.GetComponentInChildren<InfiniteListPopulator>();
	}
	
	// Use this for initialization
	void Start () {
	}
	
	void  ClearRewardList()
	{
		if(Objs.Count==0)
			return;
		//清除原有的
		foreach(GameObject obj in Objs.Values)
		{
			GameObject.Destroy(obj);
		}
		Objs.Clear();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Returns the value of the last entry keyed "zh", or an empty string if there is none; GetDesc
	/// and GetRewardDesc work the same way.
	/// </summary>
	string GetTitle(PBActivityConf Conf)
	{
		string res=  string.Empty;
		foreach(PBActivityConf.PBEntry entry in Conf.l10nTitleMap)
		{
			if(String.Compare(entry.key,"zh")==0)
				res = entry.value;
		}
		return res;
	}
	string GetDesc(PBActivityConf Conf)
	{
		string res=  string.Empty;
		foreach(PBActivityConf.PBEntry entry in Conf.l10nDescMap)
		{
			if(String.Compare(entry.key,"zh")==0)
				res = entry.value;
		}
		return res;
	}
	string GetRewardDesc(PBActivityRuleConf Conf)
	{
		string res=  string.Empty;
		foreach(PBActivityConf.PBEntry entry in Conf.packageMessage.l10nName)
		{
			if(String.Compare(entry.key,"zh")==0)
				res = entry.value;
		}
		return res;
	}
	
	void  InvalidatePanel()
	{
		// Invoke finds the method by its string name, so renaming InvalidatePanelImpl stops the
		// refresh without a compile error.
		Invoke("InvalidatePanelImpl",0.1f);
	}
	void InvalidatePanelImpl()
	{
		Grid.transform.parent.gameObject.GetComponent<UIPanel>().SetDirty();
	}
	void InitActivityRewardFrame(int ActivityID)
	{
		ArrayList elementss = new ArrayList();
		//清除原有的
		backconfirmEquipIndex = -1;
		currentindex = -1;
		positionindex = 0;
		ClearRewardList();
		DataSysUser userdatest = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		
		PBActivityConf Conf = userdatest.GetActivityConf(ActivityID);
		if(Conf==null)
		{
			Logger.LogError("Conf == null"+ActivityID);
			return ;
		}
		Title.text = GetTitle(Conf);
		PBViewUserActivity vd = userdatest.GetActivity(ActivityID);
		// Example for 1001 with sign counts 1, 2, 3 and user value1 = 2 not yet claimed: row 0
		// gets Type 2 and currentindex 0, row 1 gets Type 1 and backconfirmEquipIndex 1, row 2
		// gets Type 0, and the list opens at row 1.
		foreach(PBActivityRuleConf Rule in Conf.rules )
		{
			if(Conf.type == 1001)
			{
				SetSignInRewardItem(Rule,vd,Rule.activityId,ref elementss);
			}
			if(Conf.type == 1002)
			{
				SetLoginRewardItem(Rule,vd,Rule.activityId,ref elementss);
			}
			if(Conf.type == 1003)
			{
				SetNewLevelRewardItem(Rule,vd,Rule.activityId,ref elementss);
			}
			positionindex++;
		}
		
		// If no row is claimable or claimed, -1 is passed to InitTableView.
		if(this.backconfirmEquipIndex == -1)
		{
			backconfirmEquipIndex = currentindex;
		}
		m_infinitList.InitTableView(elementss,this.backconfirmEquipIndex);
		InvalidatePanel();
	}
	
	//1001 签到奖励设置
	void  SetSignInRewardItem(PBActivityRuleConf Rule,PBViewUserActivity vd ,int activityId,ref ArrayList ArrayListss)
	{
		int hasgot =0;
		// int.Parse throws when value1 is not an integer.
		int SignCount = int.Parse(Rule.value1);//签到次数
		// Progress past the count means claimed; an exact match is claimed only if hasGotReward is
		// set.
		if(vd!=null&&vd.value1>SignCount)
		{
			hasgot =2;
			currentindex = this.positionindex;
		}
		else if(vd!=null&&vd.value1==SignCount)
		{
			if(vd.otherView.hasGotReward)
			{
				hasgot=2;
				currentindex = this.positionindex;
			}
			else
			{
				hasgot=1;
				if(this.backconfirmEquipIndex == -1)
					this.backconfirmEquipIndex = this.positionindex;
			}
		}
		else
			hasgot=0;
		
		string str = GetRewardDesc(Rule);
		ActivityRewardInfo  ccc = new ActivityRewardInfo();
		ccc.Rewards = Rule.packageMessage.rewards;
		ccc.Type = hasgot;
		ccc.Name = str;
		ccc.RewardID= activityId;
		ccc.Count = SignCount;
		ArrayListss.Add(ccc);
	}
	
	// 1003 升级奖励
	int HasGotRewardNewLevel(int LevelInt,PBViewUserActivity activity)
	{
		int res =0 ;
		DataSysUser userdatest = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// Level 9 already qualifies for a LevelInt of 10; claimed levels are stored as LevelInt -
		// 1, which the loop below checks.
		if(userdatest.MainUser.level+1>=LevelInt)
		{
			res =1;
			if(activity!=null&&activity.data!=null&&activity.data.entry.Count>0&&activity.data.entry[0]!=null)
			{
				foreach(int a in activity.data.entry[0].valueIntArray)
				{
					if(a==LevelInt-1)
					{
						res = 2;
						break;
					}
				}
			}
		}
		return res;
	}
	void  SetNewLevelRewardItem(PBActivityRuleConf Rule,PBViewUserActivity vd ,int activityId,ref ArrayList ArrayListss)
	{
		int LevelInt= int.Parse(Rule.value1);// 需要达到的等级
		
		int hasgot = HasGotRewardNewLevel(LevelInt,vd);
		
		if(hasgot ==1)
		{//可以领取的为
			if(this.backconfirmEquipIndex == -1)
				this.backconfirmEquipIndex = this.positionindex;
		}
		if(hasgot ==2)
		{
			currentindex = this.positionindex;
		}
		string str = GetRewardDesc(Rule);
		ActivityRewardInfo  ccc = new ActivityRewardInfo();
		ccc.Rewards = Rule.packageMessage.rewards;
		ccc.Type = hasgot;
		ccc.Name = str;
		ccc.RewardID= activityId;
		ccc.Count = LevelInt;
		ArrayListss.Add(ccc);
	}
	//1002 连续登陆领奖励设置
	int HasGotRewardLogin(int count ,PBViewUserActivity activity)
	{
		int res =0 ;
		if(activity!=null)
		{
			// Unlike the level check, claimed entries here store the count itself, and a match
			// overrides Type 1.
			if( activity.value1>=count)
			{
				res =1;
			}
			if(activity!=null&&activity.data!=null&&activity.data.entry.Count>0&&activity.data.entry[0]!=null)
			{
				foreach(int a in activity.data.entry[0].valueIntArray)
				{
					if(a==count)
					{
						res = 2;
						break;
					}
				}
			}
		}
		return res;
		
	}
	void  SetLoginRewardItem(PBActivityRuleConf Rule,PBViewUserActivity vd ,int Activityid,ref ArrayList ArrayListss)
	{
		
		int count = int.Parse(Rule.value1);
		
		int hasgot = HasGotRewardLogin(count,vd);
		
		if(hasgot ==1)
		{
			if(this.backconfirmEquipIndex == -1)
				this.backconfirmEquipIndex = this.positionindex;
		}
		if(hasgot ==2)
		{
			currentindex = this.positionindex;
		}
			
		string str = GetRewardDesc(Rule);
		ActivityRewardInfo  ccc = new ActivityRewardInfo();
		ccc.Rewards = Rule.packageMessage.rewards;
		ccc.Type = hasgot;
		ccc.Name = str;
		ccc.RewardID= Activityid;
		ccc.Count = count;
		ArrayListss.Add(ccc);
	}

}
