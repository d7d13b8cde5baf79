/*
 * Handles gem synthesis. SendGemSynthesisMsg records the category, from and to values, and
 * SynthesisSuccess later turns them into a toast. A UserGemCreate event makes the wrapper check
 * for new items, but only while the synthesis frame is open. Each opening rebuilds the bag list
 * before the wrapper's Init runs.
 */
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    class GemFrame : GUIFrame
    {
        public static GemFrame Instance;
        public static PBViewGem mGem = null;
        private int mMergeFrom;
        private int mMergeTo;
        private int mCategory;
        public GemFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            App.CurGame.EventMgr.RegisterHandler("UserGemCreate", HandleUserGemCreate);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            App.CurGame.EventMgr.UnRegisterHandler("UserGemCreate", HandleUserGemCreate);
        }

        public void HandleUserGemCreate(Event handledEvent)
        {
            if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.GEM_SYNTHESIS_FRAME))
            {
                CallWapperFunction("CheckNewItem");
            }
        }

        public void SynthesisSuccess()
        {
            // The name is looked up one step above mMergeFrom, so mMergeFrom 2 uses GetName(3).
            // The toast text is then formatted with mMergeTo and that name.
            string showGemName = ((GlobalType)mCategory).GetName(mMergeFrom + 1);
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_693"), mMergeTo.ToString(), showGemName));
        }

        /// <summary>
        /// Stores only what SynthesisSuccess reads. It must run first, or the toast is built from
        /// the fields' default of 0.
        /// </summary>
        public void SendGemSynthesisMsg(int category, int from, int costItemCount, int to)
        {
            mCategory = category;
            mMergeFrom = from;
            mMergeTo = to;
        }


        public override void DeActive()
        {
            base.DeActive();
        }

        public override void Active()
        {
            base.Active();
            DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            sysItem.ReBuildBagList();
            CallWapperFunction("Init");
        }
    }
}
