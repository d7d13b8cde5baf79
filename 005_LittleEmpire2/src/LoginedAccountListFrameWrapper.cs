/*
 * Shows the locally saved accounts in an infinite list. OnEnable caches the populator found in the
 * children. InitAccounts defers RealRefresh by 0.02 s, which fills the list. RealRefresh then
 * waits another 0.02 s before turning the object off and on again, which makes Unity run its
 * enable logic again.
 */
using System.Collections;
using UnityEngine;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.InfiniteList;

public class LoginedAccountListFrameWrapper : MonoBehaviour
{
    private InfiniteListPopulator _infinitListPuplator;

    void OnEnable()
    {
        _infinitListPuplator = gameObject.GetComponentInChildren<InfiniteListPopulator>();
    }

    private void InitAccounts()
    {
        Invoke("RealRefresh", 0.02f);
    }

    private void RealRefresh()
    {
        DataSysLocalAccount dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
        ArrayList listDatas = new ArrayList();
        foreach (PBViewUserAccount item in dataSys.m_localAcctountInfoList.Values)
        {
            // Accounts with a null or empty last user name are left out, so an empty saved list
            // gives a table with no rows.
            if (string.IsNullOrEmpty(item.lastUserName))
            {
                continue;
            }

            listDatas.Add(item);
        }

        _infinitListPuplator.InitTableView(listDatas, 0);

        Invoke("RefreshLayouts", 0.02f);
    }

    private void RefreshLayouts()
    {
        // Deactivating and reactivating makes OnEnable run again, which fetches the populator once
        // more.
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
