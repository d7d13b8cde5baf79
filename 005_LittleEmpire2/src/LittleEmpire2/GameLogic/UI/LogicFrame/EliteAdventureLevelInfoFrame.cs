using LittleEmpire2.GameLogic.Conf;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// Info screen for an elite adventure stage; eliteInstanceConfig must be set before activation.
    /// </summary>
    public class EliteAdventureLevelInfoFrame : GUIFrame
    {
        public EliteInstanceConfig eliteInstanceConfig;

        public EliteAdventureLevelInfoFrame(int frameId)
            : base(frameId)
        {
            dmh = true;
            dmk = false;
        }

        public override void Active()
        {
            base.Active();
            // The config is handed to the wrapper on each activation.
            CallWapperFunction("SetConfig", this.eliteInstanceConfig);
        }
    }
}
