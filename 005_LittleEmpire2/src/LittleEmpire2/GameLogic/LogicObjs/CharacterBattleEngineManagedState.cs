/*
 * A character state with empty enter, update and exit hooks, so the state machine does nothing to
 * the character while it is active.
 */
using LittleEmpire2.GameLogic.LogicObjs;

using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic.LogicObjs
{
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
