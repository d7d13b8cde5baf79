
/*
 * Shows the buildings the player can create, grouped into tabs by category, and turns a chosen
 * item into a placement operation in the scene. Active rebuilds the creation info in the
 * BuildingCreate data system and fills the list through Refresh, which adds every item and then
 * lets UpdateBuildingItem show only those of the current kind. Tab messages switch kinds, and the
 * create message runs cost, count, level and placement checks. On success it stores the chosen
 * item in the data system, closes this frame, shows building grounds and starts the create
 * operation in BuildingState. mbCreating blocks further create messages until the next Active.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.HttpMsgSender;

using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    class BuildingListFrame : GUIFrame
    {
        /// <summary>
        /// Each handler is keyed by the hash of its message name, so UnRegisterHandlers must hash
        /// the same names to remove them.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);

            mgr.RegisterHandler(SysUtil.StringToHash("BuildingType1Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType1Msg));
            mgr.RegisterHandler(SysUtil.StringToHash("BuildingType2Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType2Msg));
            mgr.RegisterHandler(SysUtil.StringToHash("BuildingType3Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType3Msg));
            mgr.RegisterHandler(SysUtil.StringToHash("ToTransformMsg"), new GUIMsgMgr.GUIMsgHandler(HandleToTransformMsg));

            mgr.RegisterHandler(SysUtil.StringToHash("BuildingListCloseMsg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingListCloseMsg));

            mgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);

            mgr.UnRegisterHandler(SysUtil.StringToHash("BuildingType1Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType1Msg));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BuildingType2Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType2Msg));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BuildingType3Msg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingType3Msg));
            mgr.UnRegisterHandler(SysUtil.StringToHash("ToTransformMsg"), new GUIMsgMgr.GUIMsgHandler(HandleToTransformMsg));

            mgr.UnRegisterHandler(SysUtil.StringToHash("BuildingListCloseMsg"), new GUIMsgMgr.GUIMsgHandler(HandleBuildingListCloseMsg));

            mgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCreateBuildingMsg));
        }

        public BuildingListFrame(int _id)
            : base(_id)
        {
            // Each construction overwrites the static instance, so other code reaches the most
            // recently built frame.
            instance = this;
            mbAutoDestroy = false;

            mbRefreshOnScreenResize = false;
        }

        public static BuildingListFrame instance;

        /// <summary>
        /// Set once a create request passes every check; HandleCreateBuildingMsg ignores later
        /// create messages until Active clears it.
        /// </summary>
        private bool mbCreating;
        /// <summary>
        /// Kind whose items are currently visible; the tab handlers compare against it to skip a
        /// redundant refresh.
        /// </summary>
        private int mnCurKind = (int)ConfigureMgr.BuildingKind.defence;

        public override void Active()
        {
            // Cleared before base.Active so a reopened frame accepts create messages again.
            mbCreating = false;
            base.Active();

            DataSysBuildingCreate bcs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
            // The info list is rebuilt before Refresh so the items added below reflect current
            // data.
            bcs.InitBuildingCreateInfo();
            bcs.mbCreatingBuilding = false;

            // The frame always opens on the defence kind, which matches the tab shown next.
            Refresh((int)ConfigureMgr.BuildingKind.defence);

            CallWapperFunction("BuildingListTab1Show");
        }

        public override void DeActive()
        {
            base.DeActive();

            App.Sound.Play(AudioResources.bubble);

            DataSysBuildingCreate bcs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
            // Cleared on every close, whether or not a building was chosen.
            bcs.mbCreatingBuilding = false;

            MainUIFrame.Instance.UpdateMainUIValue();
        }

        public void Refresh(int _kind)
        {
            // The list is emptied and every entry re-added, so it matches buildingCreateInfoList;
            // filtering by kind is left to UpdateBuildingItem.
            CallWapperFunction("BuildingListClear");

            DataSysBuildingCreate bcs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
            foreach (BuildingCreateInfo bci in bcs.buildingCreateInfoList)
            {
                CallWapperFunction("AddBuildingItem", bci);
            }

            mnCurKind = _kind;
            UpdateBuildingItem(mnCurKind);
        }

        public void UpdateBuildingItem(int _kind)
        {
            DataSysBuildingCreate bcs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;

            foreach (BuildingCreateInfo bci in bcs.buildingCreateInfoList)
            {
                // Every entry gets an explicit show or hide; for example, with _kind set to life,
                // a defence item is hidden and a life item shown.
                if (bci.category == _kind)
                {
                    CallWapperFunction("ShowBuildingItem", bci);
                }
                else
                {
                    CallWapperFunction("HideBuildingItem", bci);
                }
            }

            mnCurKind = _kind;
            // Repositioning runs once, after all items have their new visibility.
            CallWapperFunction("RepositionNow");
        }

        private void HandleCreateBuildingMsg(GUIMsg _msg)
        {
            // Ignores create messages after one has been accepted in this activation.
            if (mbCreating)
            {
                return;
            }

            App.CurGame.LogicSceneMgr.ResetForbiddenBuilding();

            DataSysUser userDS = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysBuildingCreate bcs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;

            CreateBuildingMsg msg = _msg as CreateBuildingMsg;
            BuildingCreateInfo bci = msg.buildingItem;
            // The branch is taken when the cost can't be paid; the two known cost types lead to the
            // shop's top-up path and close frame 10, any other type only shows a toast.
            if (bci.reward != null && bci.rewardNotEnough)
            {
                if (bci.reward.type == 98000001)
                {
                    ShopFrame.Instance.DealInsufficientGold();
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_LIST_FRAME);
                    MainUIFrame.Instance.NormalState();
                }
                else if (bci.reward.type == 98000002)
                {
                    ShopFrame.Instance.DealInsufficientMojo();
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_LIST_FRAME);
                    MainUIFrame.Instance.NormalState();
                }
                else
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_881"));
                }

                return;
            }

            //check build number
            var countConfig = App.CurGame.ConfigManager.GetBuildingCountConf(bci.gid, (int)userDS.MainUser.level);
            // The checks run in order: cost, count config, count limit, upgrade config, user
            // level, placement. The first failure shows a message and returns with mbCreating
            // still false, so another item can be tried.
            if (countConfig == null)
            {
                UICommon.ShowToast("CountConf is null");
                return;
            }

            // The limit depends on the user's level; for example, a limit of 3 with 3 of this gid
            // already in the scene refuses the build.
            if (App.CurGame.LogicSceneMgr.GetBuildingCount(bci.gid) >= countConfig.count)
            {
                UICommon.ShowMessageBox("can not build more this building!!!");
                return;
            }

            //check userlevel
            var upgradeconfig = App.CurGame.ConfigManager.GetBuildingUpgradeConf(bci.gid, 0);
            if (upgradeconfig == null)
            {
                UICommon.ShowMessageBox("UpgradeConf is null");
                return;
            }

            if (userDS.MainUser.level < upgradeconfig.userLevel)
            {
                UICommon.ShowMessageBox("low user level!!!");
                return;
            }

            if (!App.CurGame.LogicSceneMgr.CanPlaceNewBuilding(bci.gid))
            {
                string text = App.Multilanguage.GetMutiText("text_193");
                UICommon.ShowToast(text);
                return;
            }

            // Set only after all checks pass, so a failed attempt never locks the frame.
            mbCreating = true;

            // The chosen item is kept in the data system so the create flow can still read it
            // after this frame is closed.
            bcs.mCreateBuildingInfo = bci;
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_LIST_FRAME);

            // show all buildings grounds
            BuildingState bs = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            bs.ShowAllBuildingsGrounds();

            //to create building operation
            bs.ToCreateBuildingOperation(msg.buildingItem.gid);

            //maybe switch view
            NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            // Creation starts from the side view. The cancel path in BuildingMenuCreateFrame
            // switches back only when the mode is Side.
            if (ai.Mode == ((int)(NormalCamAI.ViewType.Top)))
            {
                ai.ChangeView();
            }
        }

        private void HandleBuildingType1Msg(GUIMsg _msg)
        {
            // If the defence tab is already showing, the tab call and item refresh are skipped.
            if (mnCurKind == ((int)ConfigureMgr.BuildingKind.defence))
            {
                return;
            }

            CallWapperFunction("BuildingListTab1Show");

            UpdateBuildingItem((int)(ConfigureMgr.BuildingKind.defence));
        }

        private void HandleBuildingType2Msg(GUIMsg _msg)
        {
            if (mnCurKind == ((int)ConfigureMgr.BuildingKind.life))
            {
                return;
            }

            CallWapperFunction("BuildingListTab2Show");

            UpdateBuildingItem((int)(ConfigureMgr.BuildingKind.life));
        }

        private void HandleBuildingType3Msg(GUIMsg _msg)
        {
            if (mnCurKind == ((int)ConfigureMgr.BuildingKind.life))
            {
                return;
            }

            CallWapperFunction("BuildingListTab2Show");

            UpdateBuildingItem((int)(ConfigureMgr.BuildingKind.life));
        }

        private void HandleToTransformMsg(GUIMsg _msg)
        {
            BuildingState bs = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            // Starts the translate operation with no target object, then changes the camera view
            // in every case.
            bs.ToTranslateOperation(null);

            NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            ai.ChangeView();
        }

        private void HandleBuildingListCloseMsg(GUIMsg _msg)
        {
            // Closing returns to the main UI: the list and the city main UI are deactivated, the
            // main UI is activated, and it is then set to its normal state.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_LIST_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CITY_MAIN_UI_FRAME);
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.MAIN_UI_FRAME);
            MainUIFrame mf = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
            mf.NormalState();
        }
    }
}
