/*
 * Turns two harvest messages into a building harvest request to the server. Both handlers look up
 * the scene object by its server id and set its building's timeLeft to 0 at once, so the harvest
 * shows as done before the reply arrives. They then show the network wait indicator. The plain
 * harvest message is ignored unless the scene's operation manager is a BuildingOperationMgr, while
 * the select message has no such check. The two also differ in order: one sends before zeroing the
 * timer, the other after.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Operation;
namespace LittleEmpire2.GameLogic.UI
{
    class HarvestMenuFrame : GUIFrame
    {
        #region Constructor
        public HarvestMenuFrame(int layerPriority)
            : base(layerPriority)
		{
		}
        #endregion

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HarvestMsg"),
                new GUIMsgMgr.GUIMsgHandler(HandleHarvestMsg));
            msgMgr.RegisterHandler(SysUtil.StringToHash("HarvestSelectMsg"),
                new GUIMsgMgr.GUIMsgHandler(HandleHarvestSelectMsg)); 
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HarvestMsg"),
                new GUIMsgMgr.GUIMsgHandler(HandleHarvestMsg));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HarvestSelectMsg"),
                new GUIMsgMgr.GUIMsgHandler(HandleHarvestSelectMsg));
        }

        private void HandleHarvestMsg(GUIMsg msg)
        {
            HarvestMsg m = msg as HarvestMsg;
            // In any other operation mode the message is dropped before a request is sent or local
            // state is changed.
            if (!(App.CurGame.LogicSceneMgr.OperationMgr is BuildingOperationMgr))
            {
                return;
            }
            Http_Building_Sender.BuildingHarvestRequest(m.logicObj.ServerID);

            // Harvest done quickly for pretendence
            LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(m.logicObj.ServerID);
            // The Navi component slot is read as SampleBuildingDataComp. When it holds another
            // type, the as-cast gives null and the timer is left alone, but the request has
            // already gone out by this point.
            SampleBuildingDataComp dataComp = logicObj.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi) as SampleBuildingDataComp;
            if (dataComp != null)
            {
                dataComp.ServerBuilding.timeLeft = 0;
            }

            // The network wait indicator comes last, after both the request and the local timer
            // change.
            UICommon.ShowNetWait();
        }

        private void HandleHarvestSelectMsg(GUIMsg msg)
        {
            HarvestSelectMsg m = msg as HarvestSelectMsg;

            // Harvest done quickly for pretendence
            LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(m.logicObj.ServerID);
            SampleBuildingDataComp dataComp = logicObj.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi) as SampleBuildingDataComp;
            if (dataComp != null)
            {
                dataComp.ServerBuilding.timeLeft = 0;
            }
            Http_Building_Sender.BuildingHarvestRequest(m.logicObj.ServerID);

            UICommon.ShowNetWait();
        }
    }
}
