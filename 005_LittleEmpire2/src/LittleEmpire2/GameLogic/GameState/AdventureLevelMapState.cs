/*
 * Game state for the level map. On entry it clears the operation manager and the game camera,
 * selects the root LevelNode in the LevelSelector, refreshes the head info and binds each
 * LevelNode's game object to a logic object.
 */
using System;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;
using System.Linq;


namespace LittleEmpire2.GameLogic.GameState
{
    public class AdventureLevelMapState : GameState
    {
        public AdventureLevelMapState(int id)
            :base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            App.CurGame.LogicSceneMgr.SetOpMgr(null);
            App.CurGame.LogicSceneMgr.GameCamera.camera = null;
            // If the scene has no root LevelNode, First throws; if it has several, whichever
            // FindObjectsOfType returns first is selected.
            var rootNode = UnityEngine.Object.FindObjectsOfType<LevelNode>().Where(n => n.GetComponent<LevelNode>().IsRootNode).Select(n => n.GetComponent<LevelNode>()).First();
            UnityEngine.Object.FindObjectOfType<LevelSelector>().SelectedNode = rootNode;

            UnityEngine.Object.FindObjectOfType<HeadInfoWrapper>().UpdateHeadInfo();

            BindLevelNodes();
        }

        private void BindLevelNodes()
        {
            foreach (var node in UnityEngine.Object.FindObjectsOfType<LevelNode>().Select(n => n.gameObject))
            {
                LogicObjFactory.CreateLevelNode(node);
            }
        }
    }
}
