/*
 * Shows an item's localized name and, every frame, its remaining time read live from the user data
 * system.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class CastleItem : MonoBehaviour
{
    public int ItemId;
    public GameObject NameLabel;
    public GameObject TimeLabel;

    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
        UILabel timeLabel = TimeLabel.GetComponent<UILabel>();

        DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        PBViewItem pbViewItem = m_DataSysUser.GetItem(ItemId);
        // While the user holds no item with ItemId, the label keeps its last text.
        if (pbViewItem==null)
        {
            return;
        }

        // leftTime is shown as its raw number, without formatting.
        timeLabel.text = pbViewItem.leftTime.ToString();
    }

    void InitCastleItem(int Id)
    {
        // Update polls this id, so it must be set before any time can appear.
        ItemId = Id;
        UILabel componet = NameLabel.GetComponent<UILabel>();
        PBItemConf pbItemConf = (PBItemConf)App.CurGame.ConfigManager.GetItemConf(ItemId);
        componet.text = App.Multilanguage.GetMutiText(pbItemConf.nameId);
    }
}
