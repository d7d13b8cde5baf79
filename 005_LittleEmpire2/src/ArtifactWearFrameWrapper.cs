/*
 * Lists the user's artifacts of the ARTIFACT type that the target hero is not wearing, sorted, in
 * an infinite list with two artifacts per row. SetTargetHeroID stores the hero and then calls
 * RefreshUI. RefreshUI reads the user and warrior data systems again on every call, so each call
 * shows the current data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.InfiniteList;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

public class ArtifactWearFrameWrapper : MonoBehaviour {
    public InfiniteListPopulator InfListPopulator;
    public UIGrid ListGrid;
    Int64 _targetHeroID;
    public void RefreshUI(){
        DataSysUser _user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // Artifacts worn by the target hero are left out. Because _targetHeroID starts at 0, a
        // refresh before SetTargetHeroID also drops every unequipped artifact (heroId 0).
        List<PBViewHeroArtifact> _list = _user.MainUser.artifacts.Where(_ => _.heroId != _targetHeroID && _.GetConfType() == (Int32)PBHeroArtifactType.ARTIFACT).ToList();
        DataSysWarrior _warrior = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        // The keys apply in order: battle position, then quality, level and gid, and each later
        // key only breaks ties. Unequipped artifacts are mapped to Int32.MaxValue for the position
        // key.
        _list.Sort(new CompareChain<PBViewHeroArtifact>(true)
            .Add(_ =>
            {
                if (_.heroId == 0)
                {
                    return Int32.MaxValue; // 未装备排最后
                }
                else
                {
                    return _warrior.GetHeroPosInBattle(_.heroId);            
                }
                
            }, true)// 出战位置靠前的在前
            .Add(a=> a.GetConfQuality(), false) // 品阶高的在前
            .Add(a => a.level, false) // 等级高的在前
            .Add(_=>(Int32)_.gid, false)); // id大的在前   
        ArrayList _dataList = new ArrayList();
        // Rows hold two artifacts each. For example, 5 artifacts give rows [0,1], [2,3] and
        // [4,null], so the list item must accept a null second slot.
        for (Int32 i = 0; i < _list.Count; i += 2)
        {
            // 防止出现奇数相加越界
            _dataList.Add(new ArtifactListItem.ArtifactListItemData[] { ArtifactListItem.ArtifactListItemData.Make(_list[i], false, _targetHeroID),
                                                                          i + 1 < _list.Count ? ArtifactListItem.ArtifactListItemData.Make(_list[i + 1], false, _targetHeroID) : null });
        }

        InfListPopulator.InitTableView(_dataList, 0);
    }

    /// <summary>
    /// The id is stored before RefreshUI runs, because RefreshUI reads it in both the filter and
    /// each row's data.
    /// </summary>
    public void SetTargetHeroID(Int64 id){
        _targetHeroID = id;

        RefreshUI();
    }
}
