/*
 * Shows a popup for a reward item. ShowItemInteractionUIFrame wraps the given type and level in a
 * PBViewReward, stores it with the indicator flag and asks the frame manager to activate this
 * frame. Active then passes the stored reward to the script's InitUI, so the reward has to be set
 * before activation. The "CloseInteractionUI" GUI message hides the frame and plays the bubble
 * sound.
 */
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;
using com.zenmera.highlordserver.proto;

namespace LittleEmpire2.GameLogic.UI
{
    public class ItemInteractionUIFrame : GUIFrame
    {
        public ItemInteractionUIFrame(int frameId) : base(frameId) 
        {
            m_Instance = this;
            NeedToDimPrevFrame = true;
            BackFrameNeedResBar = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        #region member function

        #region public

        /// <summary>
        /// Every call builds a new PBViewReward with only type and level set, replacing the
        /// previous one. For example, a call with (3, 2, true) leaves type 3, level 2 and the
        /// indicator on.
        /// </summary>
        public void ShowItemInteractionUIFrame(int iType , int iLevel,bool bShowIndicator)
        {
            PBViewReward pbViewRewardInfo = new PBViewReward();
            pbViewRewardInfo.type = iType;
            pbViewRewardInfo.level = iLevel;
            m_pbViewRewardInfo= pbViewRewardInfo;
            m_Indicator = bShowIndicator;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ITEM_INTERACTION_UI_FRAME);
        }

        #endregion

        #region override
        public override void Active()
        {
            base.Active();
            // If the frame is activated without ShowItemInteractionUIFrame being called first,
            // m_pbViewRewardInfo is still null and InitUI receives null.
            CallWapperFunction("InitUI", m_pbViewRewardInfo);
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("CloseInteractionUI").StringToHash(), CloseItemInteractionMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(("CloseInteractionUI").StringToHash(), CloseItemInteractionMsg);
        }
        #endregion

        #region private
        private void CloseItemInteractionMsg(GUIMsg guiMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ITEM_INTERACTION_UI_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion

        #endregion
                
        #region member variable

        #region public

        public static ItemInteractionUIFrame m_Instance = null;
        #endregion

        #region private

        private PBViewReward m_pbViewRewardInfo = null;
        /// <summary>
        /// Unlike the reward field this flag is static, so the last value set by any call can be
        /// read without an instance.
        /// </summary>
        public static bool m_Indicator = false;
        #endregion

        #endregion
    }
}
