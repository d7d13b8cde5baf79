/*
 * Builds a scrolling list of fragment rows from the main user's gem fragments, one cloned template
 * row per fragment, and keeps the created objects and counts keyed by gid so the next rebuild can
 * destroy them and later checks can compare counts. Clicking a fragment bar sends a synthesis
 * request only when the held count reaches the configured need. The drop-list click hands that
 * fragment's config to the adventure list frame and opens it. After a synthesis succeeds, the new
 * equip is looked up by id, the information frame is opened with its effect flag on, and the list
 * is rebuilt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.UnityEx;
using LittleEmpire2.Base.Util;

public class EquipFragmentFrameWrapper : MonoBehaviour
{
    public UIGrid Grid;
    public GameObject GOItem;
    public GameObject NoEquipDesc;

    /// <summary>
    /// Both maps are keyed by fragment gid and filled together in ShowEquipFragmentFrame, and
    /// Dictionary.Add throws on a repeated key, so each gid may appear only once per build.
    /// </summary>
    public Dictionary<int, GameObject> fragGODic = new Dictionary<int, GameObject>();
    public Dictionary<int, int> fragNumberDic = new Dictionary<int, int>();

    void Start()
    {
    }

    /// <summary>
    /// Destroys every row from the last build and empties both maps, so a rebuild starts with no
    /// keys left over.
    /// </summary>
    void Clear()
    {
        foreach (var go in fragGODic.Values)
        {
            Destroy(go);
        }
        fragGODic.Clear();
        fragNumberDic.Clear();
    }
    
	
    /// <summary>
    /// Returns the first remembered gid whose current count in the user's equipFragments differs
    /// from the remembered count, or that is absent there; -1 when all match. E.g. remembered {5:3}
    /// with current count 1 for gid 5 returns 5.
    /// </summary>
    private int GetSuccessFragGid()
    {
        DataSysUser dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        var fragments = dataItemSys.MainUser.equipFragments;
        foreach(var p in fragNumberDic)
        {
            var gid = -1;
            foreach(var fragment in fragments)
            {
                if(fragment.gid == p.Key)
                {
                    gid = p.Key;
                    if(fragment.count != p.Value)
                        return p.Key;
                }
            }
            if(gid == -1)return p.Key;
        }
        return -1;
    }

    private void EquipFragmentSynthesisSuccess(long EquipId)
    {
        //获得成功
        long equipId = EquipId;
        DataSysUser dataItemSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // FindLast yields the last equip with a matching id, or null when none matches.
        var EquipGid = dataItemSys.MainUser.equips.FindLast(a => a.id == equipId);
		// The frame's static fields are filled in before Active is called.
		EquipInformationFrame.mEquip = EquipGid;
        EquipInformationFrame.OpenMode = EquipInformationFrame.OpenFromBag;
        EquipInformationFrame.NeedPlayEffect = true;
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EQUIP_INFORMATION_FRAME);
        // Rebuilds the list from current user data after the synthesis.
        ShowEquipFragmentFrame();
    }

    private void ShowEquipFragmentFrame()
    {
        Clear();
        DataSysUser dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		List<PBViewGemFragment> fragmentItems  = dataItemSys.MainUser.gemFragment;
        // The empty-state text shows only when the fragment list has no entries.
        NoEquipDesc.SetActive(0 == fragmentItems.Count);
        foreach(var item in fragmentItems)
        {
            GameObject go = Instantiate(GOItem) as GameObject;
            go.SetActive(true);
            // Each clone goes under the template's parent and then has its local transform reset.
            go.transform.parent = GOItem.transform.parent;
            go.transform.ResetLocalTRS();
            fragGODic.Add(item.gid, go);
            fragNumberDic.Add(item.gid, item.count);
            EquipFragmentItem equip = go.GetComponent<EquipFragmentItem>();
            equip.InitItem(item);
        }
        // The scroll view is looked up on the grid's parent and reset after all rows are added.
        UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        scrollView.ResetPosition();
        Grid.hideInactive = true;
    }

    private void DropListClick(PBViewGemFragment viewFragment)
    {
        PBGemFragmentConf gemFragmentConfig = App.CurGame.ConfigManager.GetGemFragmentConf(viewFragment.gid);
        ArtifactAdventureListFrame frame = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
        frame.SetGemFragmentConfig(gemFragmentConfig);
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
    }

    private void FragmentBarClick(PBViewGemFragment viewFragment)
    {
        PBGemFragmentConf gemFragmentConfig = App.CurGame.ConfigManager.GetGemFragmentConf(viewFragment.gid); 
        int currentCount = viewFragment.count;
        int needCount = gemFragmentConfig.needCount;
        // E.g. count 10 with need 10 sends a request for the configured gemGid; count 9 does
        // nothing.
        if (currentCount >= needCount)
        {
            HttpItemSender.SendGemFragmentSynthesisRequset(gemFragmentConfig.gemGid);
        }
    }
	
	/// <summary>
	/// Sort order: fragments whose count reaches synthesisCount first, then higher equip quality,
	/// then lower equip type, then higher equip gid. It returns only -1 or 1, never 0.
	/// </summary>
	private int FragmentComparison(PBViewEquipFragment first, PBViewEquipFragment next)
	{
		// 按照装备品质
		PBEquipFragmentConf firstEquipFragmentConfig = App.CurGame.ConfigManager.GetEquipFragmentConf(first.gid);
		PBEquipFragmentConf nextEquipFragmentConfig = App.CurGame.ConfigManager.GetEquipFragmentConf(next.gid);
			
		PBEquipConf firstPBEquipConf = App.CurGame.ConfigManager.GetEquipConf(firstEquipFragmentConfig.equipGid);
		PBEquipConf nextPBEquipConf = App.CurGame.ConfigManager.GetEquipConf(nextEquipFragmentConfig.equipGid);
		
		bool firstResult = first.count >= firstEquipFragmentConfig.synthesisCount;
		bool nextResult = next.count >= nextEquipFragmentConfig.synthesisCount;
		if(firstResult == nextResult)
		{
			if(firstPBEquipConf.quality == nextPBEquipConf.quality)
			{
				if(firstPBEquipConf.type == nextPBEquipConf.type) //装备类型
					return firstPBEquipConf.gid > nextPBEquipConf.gid ? -1 : 1;
				
				return firstPBEquipConf.type < nextPBEquipConf.type ? -1 : 1; //装备类型排序
			}	
			return firstPBEquipConf.quality > nextPBEquipConf.quality ? -1 : 1;
		}
		return firstResult ? -1 : 1;
	}

    // Update is called once per frame
    void Update()
    {	
    }
}
