/*
 * Drives the city building-edit screen: hashed UI messages from the frame's wrapper go to handlers
 * that move buildings into a storage box, save or cancel the edit, rotate the camera and switch
 * placement modes. Box contents live in the Buildings data system's buildingSelectedListInBox, and
 * Refresh redraws the box panel from that list after each change. Most handlers expect the scene's
 * OperationMgr to be a TranslateBuildingOperation, the game state to be a BuildingState and the
 * camera AI to be a NormalCamAI, because the results of those as-casts are used without null
 * checks. The four public layout methods show or hide fixed button paths under rootObject for each
 * edit mode.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    class CityMainUIFrame : GUIFrame
    {
        public CityMainUIFrame(int pFrameId)
            : base(pFrameId)
        {
            // Static handle set on construction so other code can reach the frame; a later
            // construction replaces it.
            m_Instance = this;
        }

        #region real code

        public static CityMainUIFrame m_Instance = null;

        /// <summary>
        /// Each message name is hashed with SysUtil.StringToHash and bound to a handler, and
        /// UnRegisterHandlers must remove the same name and handler pairs, so a new message needs
        /// an entry in both methods.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("RotateCamMsg"), HandleRotateCamMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("TransformSaveMsg"), HandleTransformSaveMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("TransformCancelMsg"), HandleTransformCancelMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("BoxMsg"), HandleBoxMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("ToBoxMsg"), HandleToBoxMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("ContinueToBoxMsg"), HandleContinueToBoxMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("SelectRowMsg"), HandleSelectRowMsg);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("DeleteBoxItemMsg"), HandleDeleteBoxItemMsg);

        }

        /// <summary>
        /// Mirrors RegisterHandlers entry for entry, after the base class unregisters its own
        /// handlers.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RotateCamMsg"), HandleRotateCamMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("TransformSaveMsg"), HandleTransformSaveMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("TransformCancelMsg"), HandleTransformCancelMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("BoxMsg"), HandleBoxMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("ToBoxMsg"), HandleToBoxMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("ContinueToBoxMsg"), HandleContinueToBoxMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("SelectRowMsg"), HandleSelectRowMsg);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("DeleteBoxItemMsg"), HandleDeleteBoxItemMsg);

        }

        private void HandleRotateCamMsg(GUIMsg msg)
        {
            // Switches the camera view; if the camera AI is not a NormalCamAI, the as-cast gives
            // null and ChangeView throws.
            NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            ai.ChangeView();
        }

        private void HandleBoxMsg(GUIMsg msg)
        {
            // Sends every logic object of type RES in the scene to the box, then redraws the box
            // list once after the loop rather than once per object.
            List<LogicObj> objList = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.RES);
            foreach (LogicObj obj in objList)
            {
                ObjToBag(obj);
            }
            
            Refresh();
        }

        /// <summary>
        /// Puts one building into the box. Its state changes to SAMPLE_BUILDING_TOBAG first, then
        /// the Buildings data system records it through BuildToBox. A null object is ignored, which
        /// lets HandleToBoxMsg call this with no building selected.
        /// </summary>
        private void ObjToBag(LogicObj obj)
        {
            if (obj == null) return;
            obj.StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_TOBAG);

            DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            dataSysBuildings.BuildToBox(obj);
        }

        private void HandleToBoxMsg(GUIMsg msg)
        {
            // Boxes the building the translate operation has selected; with nothing selected,
            // ObjToBag returns early and only the redraw happens.
            TranslateBuildingOperation translateOperation = App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation;
            LogicObj obj = translateOperation.CurrentSelectBuilding;
            ObjToBag(obj);

            Refresh();
        }

        /// <summary>
        /// Rebuilds the box panel from scratch: the wrapper's Clear runs first, then AddBoxItem is
        /// called once per object in buildingSelectedListInBox, in list order. With an empty list
        /// the panel is just cleared.
        /// </summary>
        public void Refresh()
        {
            this.CallWapperFunction("Clear");
            DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (LogicObj obj in dataSysBuildings.buildingSelectedListInBox)
            {
                this.CallWapperFunction("AddBoxItem", obj);
            }
        }


        /// <summary>
        /// Saving is refused with a message box while any building is still in the box or any
        /// building sits on a forbidden spot; both checks return before the operation is changed.
        /// </summary>
        private void HandleTransformSaveMsg(GUIMsg msg)
        {
            DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            if (dataSysBuildings.buildingSelectedListInBox.Count > 0)
            {
                Logger.Log("Bag is not empty!!!");
                UICommon.ShowMessageBox("Bag is not empty!!!");
                return;
            }

            if (App.CurGame.LogicSceneMgr.HasForbidenBuildling())
            {
                Logger.Log("Can not place Building there!!!");
                UICommon.ShowMessageBox("Can not place Building there!!!"); 
                return;
            }

            // Only in translate mode does saving return the state to normal operation, and a
            // camera AI Mode of -1 triggers ChangeView to switch the view back. Unlike cancel,
            // this handler does not deactivate the frame.
            if (App.CurGame.LogicSceneMgr.OperationMgr is TranslateBuildingOperation)
            {
                (App.CurGame.GameStateMgr.CurrentState as BuildingState).ToNormalOperation();
                NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                if (ai.Mode == -1) ai.ChangeView();
            }
        }

        /// <summary>
        /// Removes one box entry named by the DeleteBoxItemMsg: the wrapper drops its item, the
        /// object leaves the box list, and Refresh redraws the panel from the shorter list. The
        /// message must be a DeleteBoxItemMsg, since the as-cast result is dereferenced.
        /// </summary>
        private void HandleDeleteBoxItemMsg(GUIMsg msg)
        {
            Logger.LogWarning("HandleDeleteBoxItemMsg");
            DeleteBoxItemMsg item = msg as DeleteBoxItemMsg;
            this.CallWapperFunction("DeleteBoxItem",item.logicObj);
            DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            dataSysBuildings.buildingSelectedListInBox.Remove(item.logicObj);
            Refresh();
        }

        /// <summary>
        /// Cancelling puts every boxed object back into the scene with AddLogicObjImm, then empties
        /// both the box list and the panel.
        /// </summary>
        private void HandleTransformCancelMsg(GUIMsg msg)
        {
            DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (LogicObj obj in dataSysBuildings.buildingSelectedListInBox)
            {
                App.CurGame.LogicSceneMgr.AddLogicObjImm(obj);
            }
            // The list is cleared only after the loop, since changing a List during foreach
            // throws.
            dataSysBuildings.buildingSelectedListInBox.Clear();
            this.CallWapperFunction("Clear");


            (App.CurGame.GameStateMgr.CurrentState as BuildingState).ToNormalOperation();
            // After the state returns to normal operation and the camera view is restored,
            // BuildingState.RestoreAllBuildingPos runs, and only then is the frame deactivated.
            NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            if (ai.Mode == -1) ai.ChangeView();
            (App.CurGame.GameStateMgr.CurrentState as BuildingState).RestoreAllBuildingPos();

            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CITY_MAIN_UI_FRAME, false);
            
        }

        /// <summary>
        /// Flips the translate operation's placeInBox flag, so true becomes false and false becomes
        /// true.
        /// </summary>
        private void HandleContinueToBoxMsg(GUIMsg msg)
        {
            if ((App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation).placeInBox)
            {
                (App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation).placeInBox = false;
            }
            else if (!(App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation).placeInBox)
            {
                (App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation).placeInBox = true;
            }
        }

        /// <summary>
        /// TransformMode toggles between 0 and 1; any other value leaves it and the state
        /// unchanged.
        /// </summary>
        private void HandleSelectRowMsg(GUIMsg msg)
        {
            // Going from mode 0 to 1 calls ToSelectRowState on the BuildingState; going from 1 to
            // 0 calls ShowAllBuildingsGrounds instead.
            TranslateBuildingOperation op = App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation;
            if (op.TransformMode == 0)
            {
                (App.CurGame.GameStateMgr.CurrentState as BuildingState).ToSelectRowState();
                op.TransformMode = 1;
            }
            else if (op.TransformMode == 1)
            {
                (App.CurGame.GameStateMgr.CurrentState as BuildingState).ShowAllBuildingsGrounds();
                op.TransformMode = 0;
            }
        }


        /// <summary>
        /// Button layout for transform mode: rotate, save, cancel, box and all-to-transform are
        /// shown, while to-box and select-row are hidden. Each path must exist under rootObject,
        /// because Transform.Find returns null for a missing child and SetActive would then throw.
        /// </summary>
        public void TransformState()
        {
            
                Transform rotateCamBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonRotateCam");
                rotateCamBtnTrans.gameObject.SetActive(true);

                Transform saveBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonSave");
                saveBtnTrans.gameObject.SetActive(true);

                Transform cancelBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonCancel");
                cancelBtnTrans.gameObject.SetActive(true);

                Transform boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonBox");
                boxBtnTrans.gameObject.SetActive(true);

                boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonToBox");
                boxBtnTrans.gameObject.SetActive(false);

                boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonSelectRow");
                boxBtnTrans.gameObject.SetActive(false);

                boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonAllToTransform");
                boxBtnTrans.gameObject.SetActive(true);
        }

        /// <summary>
        /// Same buttons as TransformState, except that to-box and select-row are also shown, so all
        /// seven are active.
        /// </summary>
        public void ToBoxState()
        {

            Transform rotateCamBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonRotateCam");
            rotateCamBtnTrans.gameObject.SetActive(true);

            Transform saveBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonSave");
            saveBtnTrans.gameObject.SetActive(true);

            Transform cancelBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonCancel");
            cancelBtnTrans.gameObject.SetActive(true);

            Transform boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonBox");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonToBox");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonSelectRow");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonAllToTransform");
            boxBtnTrans.gameObject.SetActive(true);
        }


        /// <summary>
        /// Sets exactly the same visibility as TransformState.
        /// </summary>
        public void ToAllTransformState()
        {
            Transform rotateCamBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonRotateCam");
            rotateCamBtnTrans.gameObject.SetActive(true);

            Transform saveBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonSave");
            saveBtnTrans.gameObject.SetActive(true);

            Transform cancelBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonCancel");
            cancelBtnTrans.gameObject.SetActive(true);

            Transform boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonBox");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonToBox");
            boxBtnTrans.gameObject.SetActive(false);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonSelectRow");
            boxBtnTrans.gameObject.SetActive(false);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonAllToTransform");
            boxBtnTrans.gameObject.SetActive(true);
        }

        /// <summary>
        /// Row-selection layout: select-row is shown and to-box and all-to-transform are hidden,
        /// while rotate, save, cancel and box stay visible.
        /// </summary>
        public void ToSelectRowState()
        {
            Transform rotateCamBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonRotateCam");
            rotateCamBtnTrans.gameObject.SetActive(true);

            Transform saveBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonSave");
            saveBtnTrans.gameObject.SetActive(true);

            Transform cancelBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonCancel");
            cancelBtnTrans.gameObject.SetActive(true);

            Transform boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomLeft/ButtonBox");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonToBox");
            boxBtnTrans.gameObject.SetActive(false);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/Bottom/ButtonSelectRow");
            boxBtnTrans.gameObject.SetActive(true);

            boxBtnTrans = rootObject.transform.Find("Camera/Anchor/Panel/BottomRight/ButtonAllToTransform");
            boxBtnTrans.gameObject.SetActive(false);
        }



        #endregion
    }
}
