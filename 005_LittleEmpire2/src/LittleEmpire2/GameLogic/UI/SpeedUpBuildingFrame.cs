/*
 * Handles the speed-up dialog. On confirm it closes itself, picks the building with the least time
 * left from LogicSceneMgr, and quits if there is none or it is in SampleBuildingNormalState.
 * Otherwise it computes a mojo cost from the hours left, routes the player to the shop when mojo
 * is short, and sends SpeedUpBuildingRequest. The computed cost is used only for this check and is
 * not sent with the request.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.Base.Sound;


namespace LittleEmpire2.GameLogic.UI
{
    class SpeedUpBuildingFrame : GUIFrame
    {
        public static SpeedUpBuildingFrame Instance = null;

        public SpeedUpBuildingFrame(int frameId) : base(frameId)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("SpeedUpBuildingMsg"), HandleSpeedUpBuildingMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CloseSpeedUpBuildingMsg"), HandleCloseSpeedUpBuildingMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SpeedUpBuildingMsg"), HandleSpeedUpBuildingMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CloseSpeedUpBuildingMsg"), HandleCloseSpeedUpBuildingMsg);
        }

        private void HandleSpeedUpBuildingMsg(GUIMsg msg)
        {
            // The frame is closed first, so it closes even when a check below returns early.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SPEED_UP_BUILDING_FRAME);
            LogicObj building = App.CurGame.LogicSceneMgr.GetMinLeftTimeBuilding();
            if (building == null)
            {
                return;
            }
            if (building.StateMgr.mCurState is SampleBuildingNormalState)
            {
                return;
            }
            SampleBuildingDataComp sampleBuildingDataComp = (SampleBuildingDataComp)(building.GetComp(LogicObjCompID.Navi));
            float useBattleCoinCount = 0;
            // timeLeft is divided by 3600 to give hours; the float divisor keeps the fraction.
            float leftHourCount = sampleBuildingDataComp.ServerBuilding.timeLeft / 3600f;
            // Cost grows in steps by hours left. At 1800 seconds (0.5 h) the second branch gives 4
            // * 0.5 + 1 = 3, the same as 6 * 0.5; at 2 h it gives 9, which equals 3 * 2 + 3; at 12
            // h the third branch gives 39, which equals 2 * 12 + 15.
            if (leftHourCount < 0.5)
            {
                useBattleCoinCount = 6 * leftHourCount;
            }
            else if (leftHourCount <= 2)
            {
                useBattleCoinCount = 4 * leftHourCount + 1;
            }
            else if (leftHourCount <= 12)
            {
                useBattleCoinCount = 3 * leftHourCount + 3;
            }
            else if (leftHourCount <= 24)
            {
                useBattleCoinCount = 2 * leftHourCount + 15;
            }
            else if (leftHourCount > 24)
            {
                useBattleCoinCount = leftHourCount + 19;
            }
            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // mojo is compared with a fractional cost, so for example a cost of 2.9 needs at least
            // 3 mojo.
            if (dataSysUser.MainUser.mojo < useBattleCoinCount)
            {
                ShopFrame.Instance.DealInsufficientMojo();
                return;
            }
            Http_Building_Sender.SpeedUpBuildingRequest(building);
            App.Sound.Play(AudioResources.bubble, false);
        }

        private void HandleCloseSpeedUpBuildingMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SPEED_UP_BUILDING_FRAME);
            App.Sound.Play(AudioResources.bubble, false);
        }
    }
}
