/*
 * Shows a message panel whose description and optional button caption come from m_SpeContent and
 * m_BtnText, which the opener sets before activation. Active writes them into labels found by
 * fixed child paths under the root object. The frame is kept out of the navigation stack and
 * closes on its own close message.
 */
using System;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    class ExpandTerrainWinFrame : GUIFrame
    {
        public static ExpandTerrainWinFrame Instance = null;
        public String m_BtnText = "";
        public String m_SpeContent = "";

        public ExpandTerrainWinFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedPushInNaviFrameStack = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("ExpandTerrainCloseMsg"), HandleExpandTerrainCloseMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("ExpandTerrainCloseMsg"), HandleExpandTerrainCloseMsg);
        }

        public override void Active()
        {
            base.Active();
            UnityEngine.Transform lableBattle = rootObject.transform.FindChild("Camera/Anchor/Panel/DescLabel");
            // The description is always written, so an empty m_SpeContent clears the label.
            lableBattle.gameObject.GetComponent<UILabel>().text = m_SpeContent;
            // The caption is written only when non-empty, so otherwise the prefab's own text
            // stays. It is set both on the label and on its child of the same name, and both nodes
            // must exist at these paths.
            if (!string.IsNullOrEmpty(m_BtnText))
            {
                UnityEngine.Transform textLabel = rootObject.transform.FindChild("Camera/Anchor/Panel/itext_554");
                textLabel.gameObject.GetComponent<UILabel>().text = m_BtnText;
                UnityEngine.Transform text_554 = textLabel.FindChild("itext_554");
                text_554.gameObject.GetComponent<UILabel>().text = m_BtnText;
            }
        }

        private void HandleExpandTerrainCloseMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EXPAND_TERRAIN_WIN_FRAME);
        }
    }
}
