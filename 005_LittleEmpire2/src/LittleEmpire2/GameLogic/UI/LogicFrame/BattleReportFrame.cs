/*
 * Shows a single battle report. The caller sets reportItem before activation, and Active hands it
 * to the wrapper through SetReportItem. The close button deactivates the frame by its own frameID.
 * Handlers are removed before the base cleanup, the reverse of the order they were registered in.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.Base.Util;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class BattleReportFrame : GUIFrame
    {
        /// <summary>
        /// Must be set before Active, which reads it once and passes it to the wrapper unchanged.
        /// </summary>
        public ReportItem reportItem;

        public bool m_enableShare = false;

        // Opened from the favourites folder: deleting the report only takes its favourite mark.
        public bool IsFavorited = false;

        public BattleReportFrame(int nWrapperID) : base(nWrapperID)
        {
            m_bHighlightMenu = true;
        }

        override internal void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("OnBRCloseBtn".StringToHash(), OnBRCloseBtn);
        }

        override internal void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            msgMgr.UnRegisterHandler("OnBRCloseBtn".StringToHash(), OnBRCloseBtn);
            base.UnRegisterHandlers(msgMgr);
        }

        void OnBRCloseBtn(GUIMsg msg)
        {
            // Uses this frame's own frameID, so the same class works for whichever frame id it was
            // registered under.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }

        override public void Active()
        {
            base.Active();

            CallWapperFunction("SetReportItem", reportItem);
        }

    }
}
