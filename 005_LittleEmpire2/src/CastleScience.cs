/*
 * Shows a technology's level in LevelLabel, read from the user data system for the given tech id.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;

public class CastleScience : MonoBehaviour
{
    public int ScienceId;
    public GameObject NameLabel;
    public GameObject LevelLabel;


    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {

    }

    void InitCastleScience(int Id)
    {
        PBTechConf pbTechConf = (PBTechConf)App.CurGame.ConfigManager.GetTechConf(Id);
        UILabel nameLabel = NameLabel.GetComponent<UILabel>();
        DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        nameLabel = LevelLabel.GetComponent<UILabel>();
        // The displayed level is one-based, so stored level 2 shows Lv3.
        nameLabel.text = "Lv" + (m_DataSysUser.GetTechProductLevel(Id) + 1).ToString();
    }
}
