using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.LogicUI;
using LittleEmpire2.Base.Interface;

using LittleEmpire2.GameLogic.CommonObject;
using LittleEmpire2.GameLogic.Attribute;
using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Placeholder state while the battle engine controls the character: Enter, Update and Exit do
    /// nothing.
    /// </summary>
    public class CharacterBattleEngineManagedState : LogicObjState
    {
        public CharacterBattleEngineManagedState(int id, LogicObjStateMgr fsm) : base(id, fsm) 
        {
        }

        public override void Enter()
        {
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }
    }
}
