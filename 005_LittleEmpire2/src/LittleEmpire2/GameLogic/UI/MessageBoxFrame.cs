namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// A box with one line of text; MessageBoxFrameWrapper on the prefab shows it.
    /// </summary>
    class MessageBoxFrame : GUIFrame
    {
        public MessageBoxFrame(int frameId)
            : base(frameId)
        {
            isTopMost = true;
        }
    }
}
