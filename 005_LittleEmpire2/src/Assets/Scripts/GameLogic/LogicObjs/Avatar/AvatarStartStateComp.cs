/*
 * Puts its owner into a configured start state once: on the first Update it switches the owner's
 * state manager to StartState, then removes itself from the owner by its CompID.
 */
using Assets.Scripts.GameLogic.LogicObjs.Avatar;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Avatar;

namespace Assets.Scripts.GameLogic.LogicObjs.Avatar
{
    class AvatarStartStateComp : LogicObjComp
    {
        public int StartState;

        public AvatarStartStateComp()
        {
        }

        void Update()
        {
            Owner.StateMgr.ChangeToState(StartState);

            Owner.RemoveComp(CompID);
        }

        public override int CompID
        {
            get
            {
                return LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.ParabolaMove;
            }
        }
    }
}
