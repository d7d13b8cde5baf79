/*
 * On click, when the scene's operation manager is a BuildingOperationMgr, selects the
 * resource-type logic object whose GameObj is this button's parent. Other operation managers make
 * the click do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;

public class IndicatorButton : MonoBehaviour {

	void OnClick () {
        BuildingOperationMgr buildingOpMgr = App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr;
        if (buildingOpMgr != null)
        {
            List<LogicObj> buildingList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
            // The loop does not stop at a match, so every matching object is selected in turn.
            foreach (LogicObj buildingObj in buildingList)
            {
                // Selection happens only while no newbie guide step runs.
                if (buildingObj != null && buildingObj.GameObj == transform.parent.gameObject && App.CurGame.NewbieGuideManager.CurrentGuide == null)
                {
                    buildingOpMgr.SelectBuilding(buildingObj); // 选中建筑，打开该建筑界面
                }
            }
        }
	}
}
