/*
 * Idle state for characters. Entering sets every Animation under the character to loop. The
 * constructor also registers an "ImageBallArrive" handler, which casts the event and does nothing
 * else.
 */
using LittleEmpire2.GameLogic.LogicObjs;

using LittleEmpire2.GameLogic.GameEvent;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class CharacterIdleState : LogicObjState
    {
        GameObject go;

        public CharacterIdleState(int id,LogicObjStateMgr fsm) : base(id,fsm) 
        {
            // Registered in the constructor rather than in Enter, so each instance adds its own
            // handler for as long as it exists.
            App.CurGame.EventMgr.RegisterHandler("ImageBallArrive", ImageBallArrive);
        }

        public override void Enter()
        {
            Animation[] animations = StateMgr.Target.GameObj.GetComponentsInChildren<Animation>();
            foreach (Animation a in animations)
            {
                // Loop applies to all Animation components in the hierarchy, including inactive
                // ones, since GetComponentsInChildren returns those too.
                a.animation.wrapMode = WrapMode.Loop;
            }
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }


        public void ImageBallArrive(GameEvent.Event arg)
        {
            NorGameEvent evt = arg as NorGameEvent;

        }
    }
}
