/*
 * Server picker that feeds an InfiniteListPopulator found among the children when the object is
 * enabled. OnEnable must therefore run before InitServerList. InitServerList reads the server map
 * from the LocalAccount data system. It builds a flat ArrayList: a type 1 header, rows of
 * recommended servers, a type 2 header, then rows of all servers. Each row holds at most two
 * servers. The list is handed to the populator starting at index 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using System.Collections;
using LittleEmpire2.Base.InfiniteList;

//服务器列表

public class ServerSelectFrameWapper : MonoBehaviour
{
    /** 服务器列表 **/
    private InfiniteListPopulator mPopulateScript;
    // Use this for initialization
    void Start()
    {
    }

    void OnEnable()
    {
        // GetComponentInChildren also searches this GameObject, and it returns null if no
        // populator exists.
        mPopulateScript = this.gameObject.GetComponentInChildren<InfiniteListPopulator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

   void InitServerList()
    {
        // Row order follows the enumeration order of m_serverInfoList's keys.
        DataSysLocalAccount sysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
        ArrayList arr = new ArrayList();
        List<ServerItem> items = new List<ServerItem>();
        foreach (int sid in sysLocalAccount.m_serverInfoList.Keys)
        {
            items.Add(new ServerItem(sid, sysLocalAccount.m_serverInfoList[sid].name, sysLocalAccount.m_serverInfoList[sid].status));
        }


        // Header entry (type 1) that comes before the recommended rows; rows of servers use type
        // 0.
        ServerListCombineItem item1 = new ServerListCombineItem(1);
        arr.Add(item1);
        // Servers are paired by their position in the full list, and only the recommended ones in
        // each pair are kept. With ids [3,5,7] and recommended {5,7}, the pairs (3,5) and (7) give
        // the rows [5] and [7], not one row [5,7].
        for (int i = 0; i < items.Count; i += 2)
        {
            ServerListCombineItem item = new ServerListCombineItem(0);
            List<ServerItem> item_l = new List<ServerItem>();
            for (int k = i; k < items.Count && k < i + 2; k++)
            {
                if (sysLocalAccount.m_recommendServerIdList.Contains(items[k]._id))
                {
                    item_l.Add(items[k]);
                }
            }
            // A pair with no recommended server adds no row.
            if (item_l.Count > 0)
            {
                item._serverItems.AddRange(item_l);
                arr.Add(item);
            }
        }

        // Header entry (type 2) that comes before the full list.
        ServerListCombineItem item2 = new ServerListCombineItem(2);
        arr.Add(item2);
        // Every server appears here in order, two per row. Three servers give rows [s0,s1] and
        // [s2].
        for (int j = 0; j < items.Count; j += 2)
        {
            ServerListCombineItem item = new ServerListCombineItem(0);
            List<ServerItem> item_l = new List<ServerItem>();
            for (int k = j; k < items.Count && k < j + 2; k++)
            {
                item_l.Add(items[k]);
            }
            if (item_l.Count > 0)
            {
                item._serverItems.AddRange(item_l);
                arr.Add(item);
            }
        }
        mPopulateScript.InitTableView(arr, 0);

    }
}
