/*
 * Shows the list of PVP opponents to loot. HandleLootListMsg stores the list; if the frame is
 * closed it activates the frame, whose Active passes the stored list to the script, and if the
 * frame is already showing it passes the new list straight to the script. HandleFragmentClick
 * records the chosen index and requests that index's loot list from the server. The refresh
 * message repeats that request with the last recorded index. Active also advances the current
 * newbie guide when its pass type is 1.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    public class LootListFrame : GUIFrame
    {
        #region member function

        #region public
        public LootListFrame(int frameId)
            : base(frameId)
        {
            NeedToDimPrevFrame = true;
            useResBarType = ENeedResBarType.eNeed;
            m_Instance = this;
        }
        public override void Active()
        {
            base.Active();
            // This uses the list stored by HandleLootListMsg, so activating the frame before any
            // list has arrived passes null.
            CallWapperFunction("RefreshLootListUsers", m_listOrderTargets);
            #region 新手引导
            // Only a current guide with mPassType 1 advances here, one step per activation.
            if (App.CurGame.NewbieGuideManager.CurrentGuide != null &&
                App.CurGame.NewbieGuideManager.CurrentGuide.mPassType == 1)
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }
            #endregion
            
        }


        #endregion

        #region override

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("CloseLootListMsg").StringToHash(), HandleCloseLootListMsg);
            guiMsgMgr.RegisterHandler(("RefreshLootTargetMsg").StringToHash(), HandleRefreshTargetMsg);
        }

        #region msg handle

        public void HandleLootListMsg(List<PBViewPVPOpponent> listOrderTargets)
        {
            // The list is stored in both branches, so a later activation shows the latest list
            // received.
            m_listOrderTargets = listOrderTargets;
            if (!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOOT_LIST_FRAME))
            {
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.LOOT_LIST_FRAME);
            }
            else
            {
                CallWapperFunction("RefreshLootListUsers", listOrderTargets);
            }
        }


        public void HandleFragmentClick(int index)
        {
            // The index is also written to the static DataSysPlayBackData.enemyIndex before the
            // request is sent.
            DataSysPlayBackData.enemyIndex = index;
            HttpLootListSender.SendLootListRequest(index);
            // Kept so the refresh message can repeat the request for the same index. Before any
            // click it is 0, the int default.
            m_iActiveWarIndex = index;
            
        }


        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
        }




        private void HandleCloseLootListMsg(GUIMsg guiMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOOT_LIST_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        private void HandleRefreshTargetMsg(GUIMsg guiMsg)
        {
            // Resends with the last clicked index, which is 0 if no fragment has been clicked yet.
            HttpLootListSender.SendLootListRequest(m_iActiveWarIndex);
        }
        #endregion

        #endregion

        #endregion
        public static LootListFrame m_Instance;
        private int m_iActiveWarIndex;
        List<PBViewPVPOpponent> m_listOrderTargets = null;


    }
}
