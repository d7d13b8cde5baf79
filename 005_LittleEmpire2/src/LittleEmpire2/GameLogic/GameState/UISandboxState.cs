/*
 * Entering this state only clears the scene's operation manager and binds the object named "Main
 * Camera" as the game camera. It activates no GUI frame and keeps the base class's empty Update
 * and Exit.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
    public class UISandboxState : GameState
    {
        public UISandboxState(int nID) : base(nID)
        {
        }
        
        public override void Enter(GameStateParam param)
        {
            App.CurGame.LogicSceneMgr.SetOpMgr(null);

            var gameObject = GameObject.Find("Main Camera");
            App.CurGame.LogicSceneMgr.GameCamera.camera = gameObject.GetComponent<UnityEngine.Camera>();
        }
    }
}
