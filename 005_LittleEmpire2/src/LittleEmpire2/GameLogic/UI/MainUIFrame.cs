namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The city's main screen. The city switches its menus between normal, contracted (a building
    /// is selected) and create (a building is being placed); each state and refresh is passed on
    /// to the wrapper on the prefab under the same name.
    /// </summary>
    class MainUIFrame : GUIFrame
    {
        public static MainUIFrame Instance;
        /// <summary>
        /// The bag button's indicator; opening the bag clears it.
        /// </summary>
        public static bool NeedShowBagIndicator;

        public MainUIFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
        }

        public override void Active()
        {
            base.Active();
            UpdateMainUIValue();
        }

        public void NormalState()
        {
            CallWapperFunction("NormalState");
        }

        public void ContractState()
        {
            CallWapperFunction("ContractState");
        }

        public void CreateState()
        {
            CallWapperFunction("CreateState");
        }

        public void UpdateMainUIValue()
        {
            CallWapperFunction("UpdateMainUIValue");
        }

        public void UpdateGold()
        {
            CallWapperFunction("UpdateGold");
        }

        /// <summary>
        /// GUIFrameMgr calls these when a top-most frame shows or hides the resource bar.
        /// </summary>
        public void SetResBarTop()
        {
            CallWapperFunction("SetResBarTop");
        }

        public void SetResBarNormal()
        {
            CallWapperFunction("SetResBarNormal");
        }
    }
}
