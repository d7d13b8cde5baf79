/*
 * Frame that keeps only the base class message handlers and turns on its mask by clearing
 * m_notNeedMask in the constructor.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class BundleDownloadFrame : GUIFrame
    {
        public static BundleDownloadFrame Instance = null;

        public BundleDownloadFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            // Clearing this flag makes the frame show with a mask.
            m_notNeedMask = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
        }

        #region Handler
        private void HandleXMessage(GUIMsg msg)
        { }
        #endregion
    }
}
