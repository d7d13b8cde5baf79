/*
 * Confirms or cancels a building being placed, using the object other code stores in
 * createBuilding. doSth is reset on Active and lets only the first OK or Cancel message act. OK
 * sends an HTTP create request for the object. Cancel destroys the object, clears the cached
 * object in the current CreateBuildingOperation, returns BuildingState to normal operation and
 * switches the camera out of side view.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    class BuildingMenuCreateFrame : GUIFrame
    {
        public static BuildingMenuCreateFrame instance = null;

        public LogicObj createBuilding;
        /// <summary>
        /// Becomes true once OK or Cancel has been handled, so repeated clicks send no second
        /// request or destroy.
        /// </summary>
        public bool doSth = false;

        public BuildingMenuCreateFrame(int _id)
            : base(_id)
        {
            instance = this;
            mbAutoDestroy = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);

            mgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingOkMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingOkMsg));
            mgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingCancelMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingCancelMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);

            mgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingOkMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingOkMsg));
            mgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingCancelMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingCancelMsg));
        }

        public override void Active()
        {
            base.Active();

            doSth = false;
        }

        private void HandleCreateBuildingOkMsg(GUIMsg _msg)
        {
            if (!doSth)
            {
                doSth = true;

                // doSth stays true after the request, so this frame ignores further OK and Cancel
                // messages until it is activated again.
                HttpMsgSender.Http_Building_Sender.CreateBuildingRequest(createBuilding);
            }
        }

        private void HandleCreateBuildingCancelMsg(GUIMsg _msg)
        {
            if (!doSth)
            {
                doSth = true;

                App.CurGame.LogicSceneMgr.DestroyLogicObj(createBuilding.ID);
                
                (App.CurGame.LogicSceneMgr.OperationMgr as Operation.CreateBuildingOperation).m_cacheDestroyObj = null;
                (App.CurGame.GameStateMgr.CurrentState as GameState.BuildingState).ToNormalOperation();

                Camera.NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as Camera.NormalCamAI;
                // Only the side view is switched, reversing the switch out of Top view made when
                // creation starts in BuildingListFrame.
                if (ai.Mode == ((int)(Camera.NormalCamAI.ViewType.Side)))
                {
                    ai.ChangeView();
                }
            }
        }
    }
}
