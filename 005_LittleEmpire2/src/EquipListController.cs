using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using com.zenmera.highlordserver.proto.config;
using App = LittleEmpire2.App;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.InfiniteList;

[RequireComponent(typeof(InfiniteListPopulator))]
public class EquipListController : MonoBehaviour
{
    /// <summary>
    /// Items are packed into rows of this size for the infinite list; the last row may be shorter.
    /// </summary>
    const int ITEM_NUM_PER_LINE = 2;

    public PBEquipConf.PBConfEquipType EquipType;

    private InfiniteListPopulator PopUtil;

	//Awake --- "The Awake function is always called before any Start functions". 
	//So use it to make some preparation.
    private void Awake()
    {
        PopUtil = GetComponent<InfiniteListPopulator>();
    }

	//Start - "Comes directly after Awake()". 
	//It is the official signal to the script that it is time to init itself and any other scripts it may need
	//at startup. object initialization should be done in Start().
    private void Start()
    {
        RefreshUI();
    }

    public void RefreshUI()
    {
        DataSysItem itemData = (DataSysItem) App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);

        List<UIGameItem> uncommpounds = new List<UIGameItem>();
		
        // Only unequipped items, with a heroId of 0, whose config type matches EquipType are
        // listed.
        uncommpounds.AddRange(itemData.GetEquipList().FindAll(
                    (item) => { return item.PBEquip.heroId == 0 && App.CurGame.ConfigManager.GetEquipConf(item.PBEquip.gid).type == (int)EquipType; }
                    ));


        // Sorted by quality, then by level, both with the false direction flag passed to
        // CompareChain.
        uncommpounds.Sort(new LittleEmpire2.Base.Util.CompareChain<UIGameItem>(false).Add(item => item.itemQuality, false).Add(item => item.PBEquip.level, false));

        ArrayList data = new ArrayList();
        // For example, 5 items give rows of 2, 2 and 1.
        for (int i = 0; i < uncommpounds.Count; i += ITEM_NUM_PER_LINE)
        {
            List<UIGameItem> item = new List<UIGameItem>(ITEM_NUM_PER_LINE);
            for (int p = 0; p < ITEM_NUM_PER_LINE && i + p < uncommpounds.Count; p++)
                item.Add(uncommpounds[i + p]);
            data.Add(item);
        }

        PopUtil.InitTableView(data, 0);
    }
}
