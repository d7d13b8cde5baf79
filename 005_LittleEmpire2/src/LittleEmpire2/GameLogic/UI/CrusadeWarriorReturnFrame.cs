/*
 * Popup for returning crusade warriors that closes itself when the "CloseWarriorReturn" GUI
 * message arrives and asks its wrapper to run InitUI each time it becomes active. The three public
 * lists start empty and are not read or written anywhere else in this class, so whatever fills
 * them does so from outside.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.Conf;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    class CrusadeWarriorReturnFrame : GUIFrame
    {
        public static CrusadeWarriorReturnFrame Instance;

        public List<int> returnSoldiers = new List<int>();

        public List<int> soldSoldiers = new List<int>();

        public List<PBViewReward> soldRewards = new List<PBViewReward>();

        public CrusadeWarriorReturnFrame(int frameId)
            : base(frameId)
        {
            // Static handle to the most recently constructed frame; a later construction replaces
            // it.
            Instance = this;
            dmh = true;
            dmj = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseWarriorReturn"), this.HandleCloseWarriorReturn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            // Uses the same hash and delegate as the registration, so the matching handler is the
            // one removed.
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseWarriorReturn"), this.HandleCloseWarriorReturn);
        }

        private void HandleCloseWarriorReturn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI");
        }
    }
}
