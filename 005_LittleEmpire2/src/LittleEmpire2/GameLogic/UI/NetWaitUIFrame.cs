namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The indicator UICommon.ShowNetWait opens while a request is out.
    /// </summary>
    class NetWaitUIFrame : GUIFrame
    {
        public static NetWaitUIFrame Instance;
        /// <summary>
        /// Set by the login requests that download the configuration.
        /// </summary>
        public bool IsShowNetWaitUI;

        public NetWaitUIFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            isTopMost = true;
        }
    }
}
