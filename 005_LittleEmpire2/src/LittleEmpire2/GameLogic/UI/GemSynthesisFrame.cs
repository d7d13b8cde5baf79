/*
 * Runs the gem synthesis screen. Each time it opens, it rebuilds the item bag list, clears the
 * stored target id and asks its wrapper to redraw. On a close message it hands control back to the
 * gem screen. The static fields are shared with the wrapper and other code, and Instance always
 * points to the most recently constructed frame.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class GemSynthesisFrame : GUIFrame
    {
        public static com.zenmera.highlordserver.proto.view.PBViewGem mainItem = null;
        public static long targetId = 0;
        public static GemSynthesisFrame Instance = null;
        public static int ResonableStarLimit = 1;

        public GemSynthesisFrame(int layerPriority)
            : base(layerPriority)
        {
            Instance = this;
            needClearSkillState = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseGemSynthesis"),
                   new GUIMsgMgr.GUIMsgHandler(HandleCloseGemSynthesis));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            // The delegate passed here is a new object over the same method and instance; C#
            // delegate equality treats it as equal to the one given at registration.
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseGemSynthesis"),
                   new GUIMsgMgr.GUIMsgHandler(HandleCloseGemSynthesis));
        }

        public override void Active()
        {
            base.Active();
            LittleEmpire2.GameLogic.DataSystem.DataSysItem tmpItem = (LittleEmpire2.GameLogic.DataSystem.DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.Item);
            tmpItem.ReBuildBagList();
            // targetId is reset on every opening, so a target chosen in an earlier visit does not
            // carry over.
            targetId = 0;
            CallWapperFunction("RefreshUI");
        }

        private void HandleCloseGemSynthesis(GUIMsg msg)
        {
            // The gem frame is activated right after this one closes, so the player lands back on
            // it.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_SYNTHESIS_FRAME, false);
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_FRAME);
        }
    }
}
