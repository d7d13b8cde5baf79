/*
 * Shows one monster slot on the terrain expansion map from a MonsterItemInfo. Finished slots show
 * the warrior head with a win mark, locked slots show the plain icon, and open slots show the head
 * alone. Clicking an open slot advances a matching newbie guide step, checks the player level
 * against the slot's requirement, and otherwise broadcasts ExpandTerrainBattleMsg through the GUI
 * message manager.
 */
using System;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class MonsterItemInfo
{
    public int _id;
    public bool _finish;
    public bool _lock;
    public int _needLevel;
}

public class ExpandTerrainMonsterItem : MonoBehaviour
{
    public MonsterItemInfo Info;
    public UISprite Icon;
    public UISprite Head;
    public UISprite Win;
    public UILabel NeedLevel;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    /// <summary>
    /// Finished takes priority over locked, so a slot with both flags set shows as finished. The
    /// need-level label is hidden in every case.
    /// </summary>
    private void InitMonsterModelItem(MonsterItemInfo info)
    {
        Info = info;

        NeedLevel.gameObject.SetActive(false);

        if (Info._finish)
        {
            Icon.gameObject.SetActive(false);
            Head.gameObject.SetActive(true);
            Win.gameObject.SetActive(true);

            PBWarriorConf cfg = App.CurGame.ConfigManager.GetWarriorConf(Info._id);
            Head.spriteName = cfg.icon;
        }
        else if (Info._lock)
        {
            Icon.gameObject.SetActive(true);
            Head.gameObject.SetActive(false);
            Win.gameObject.SetActive(false);
        }
        else
        {
            Icon.gameObject.SetActive(false);
            Head.gameObject.SetActive(true);
            Win.gameObject.SetActive(false);

            PBWarriorConf cfg = App.CurGame.ConfigManager.GetWarriorConf(Info._id);
            Head.spriteName = cfg.icon;
        }
    }

    void OnClick()
    {
        // Locked and finished slots ignore clicks entirely, including the guide step.
        if (Info._lock || Info._finish)
        {
            return;
        }

        // The guide advances before the level check, so it moves on even when the toast below then
        // blocks the battle.
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Camera/Anchor/Panel/guanka1")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }

        DataSysUser sysuser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        if (sysuser.MainUser.level < Info._needLevel)
        {
            string content = App.Multilanguage.GetMutiText("text_915");
            // The required level is shown plus one, so a _needLevel of 4 shows "5"; Replace is
            // used instead of string.Format.
            content = content.Replace("{0}", (Info._needLevel + 1).ToString());

            UICommon.ShowToast(content);
            return;
        }

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("ExpandTerrainBattleMsg"));
    }
}
