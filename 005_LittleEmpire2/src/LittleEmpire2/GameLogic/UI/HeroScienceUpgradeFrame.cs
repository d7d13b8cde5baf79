/*
 * Stores the most recently constructed frame of this type in a static field and adds no handlers
 * or behavior of its own.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
namespace LittleEmpire2.GameLogic.UI
{
    class HeroScienceUpgradeFrame:GUIFrame
    {
        public static HeroScienceUpgradeFrame instance = null;        
        public HeroScienceUpgradeFrame(int type): base(type)
        {
            instance = this;
        }
    }
}
