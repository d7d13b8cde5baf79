/*
 * Shows one building entry for a LogicObj, with its upgrade-level icon and localized name. On
 * click it asks the GUI message manager to delete that object through a DeleteBoxItemMsg.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.config;

public class BoxItem : MonoBehaviour
{
	public GameObject nameLabel ;
    public GameObject textureUI;
	public LogicObj LObj;

	// Use this for initialization
	void Start () 
	{
	
	}

	
	// Update is called once per frame
	void Update () 
	{
	
	}

    private void InitBoxItemID(LogicObj m_LObj)
    {
        // LObj is stored before the component check, so OnClick still sends this object even when
        // setup stops early.
        LObj = m_LObj;
        SampleBuildingDataComp dataCompBuilding = LObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;

        // Without a SampleBuildingDataComp under the Navi id, the error is logged and the sprite
        // and label stay as they were.
        if (dataCompBuilding == null)
        {
            Logger.LogError("InitBoxItemIDInitBoxItemID");
            return;
        }

        PBBuildingUpgradeConf pbBuildingUpgradeConf = (PBBuildingUpgradeConf)App.CurGame.ConfigManager.GetBuildingUpgradeConf(dataCompBuilding.ServerBuilding.type, dataCompBuilding.ServerBuilding.level);
        PBBuildingConf pbBuildingConf = (PBBuildingConf)App.CurGame.ConfigManager.GetBuildingConf(dataCompBuilding.ServerBuilding.type);

        UISprite comp = textureUI.GetComponent<UISprite>();
        comp.spriteName = pbBuildingUpgradeConf.icon;

        UILabel componet = nameLabel.GetComponent<UILabel>();
        componet.text = App.Multilanguage.GetMutiText(pbBuildingConf.nameId);
    }

    private void OnClick()
    {
        DeleteBoxItemMsg msg = new DeleteBoxItemMsg(typeof(DeleteBoxItemMsg).Name);
		msg.logicObj = LObj;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
