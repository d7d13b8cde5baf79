/*
 * Shows the production queue summary for the building currently selected in the recruitment data:
 * total remaining time, free slots over capacity and total gold still due.
 * RefreshSoldierRecruitmentFrame finds the building by server id, reads its upgrade config for
 * capacity and adds up the queue. SetGroup shows either the group or a description chosen by
 * population use. InvalidatePanel marks the UIPanel dirty after a short delay.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.ResMgr;

public class SoldierRecruitmentFrameWapper : MonoBehaviour 
{	
	public GameObject TotalLeftTime;
	public GameObject LeftSpace;
	public GameObject Group;
	public UILabel Desc;
	public UILabel TotalCostGold;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void RefreshSoldierRecruitmentFrame()
	{
		DataSysSoldierRecruitment data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
		LogicObj obj = App.CurGame.LogicSceneMgr.GetObjByServerId(data.SelectedBuildingId);
		SampleBuildingDataComp comp = obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
		PBBuildingUpgradeConf conf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(comp.ServerBuilding.type, comp.ServerBuilding.level);
		
		int time = 0;
		int totalCost = 0;
		// Free slots start at the building's capacity and drop by each entry's RemainCount; for
		// example, capacity 10 with entries of RemainCount 3 at Cost 5 and RemainCount 2 at Cost 8
		// gives 5 free and 31 gold.
		int left = conf.produceSoldierCount;
		// Indexing throws KeyNotFoundException if the selected building has no unit in Units.
		SoldierRecruitmentUnit unit = data.Units[data.SelectedBuildingId];
		
		foreach(SoldierProduceInfo info in unit.ProduceList)
		{
			// The cast drops each entry's fractional part before summing.
			time += (int)info.TotalTime;
			totalCost += info.Cost * info.RemainCount;
			left -= info.RemainCount;
		}
		
		UILabel name = TotalLeftTime.GetComponent<UILabel>();
		name.text = SysUtil.SecToStr(time);
		
		name = LeftSpace.GetComponent<UILabel>();
		name.text = left.ToString() + "/" + conf.produceSoldierCount.ToString();	
		
		TotalCostGold.text = totalCost.ToString();
	}
	
	void SetGroup(bool bFlag)
	{
		Group.SetActive(bFlag);
		
		if(!bFlag)
		{
			Desc.transform.gameObject.SetActive(true);
			DataSysUser data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			int pop = data.MainUser.usedPopulation;
			
			// Used population at or above the maximum selects text_525, anything below selects
			// text_184.
			if(pop >= data.GetMaxPopulation())
			{
				Desc.text = App.Multilanguage.GetMutiText("text_525");
			}
			else
			{
				Desc.text = App.Multilanguage.GetMutiText("text_184");
			}
		}
		else
		{
			Desc.transform.gameObject.SetActive(false);
		}
	}
	
	 void InvalidatePanel () 
    {
        // NOTE: For some weird reason without this delayed call the text inside the labels will be missing after loading.
        Invoke("InvalidatePanelImpl", 0.001f);
    }
     
    /// <summary>
    /// Invoked by name from InvalidatePanel; renaming it breaks that call silently.
    /// </summary>
    void InvalidatePanelImpl () 
    {
        UIPanel panel = GetComponent<UIPanel>();
        panel.SetDirty();
    }
	
}
