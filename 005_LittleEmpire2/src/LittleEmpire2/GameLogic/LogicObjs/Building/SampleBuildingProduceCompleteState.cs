/*
 * Enter makes the harvest button over the target's game object at the footprint's height. It makes
 * sure the button has a collider and a HarvestBtnClk, then points that click handler back at the
 * building. Exit destroys the button, so each Enter and Exit pair owns exactly one button.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The production is done: a harvest button stands over the building until it is harvested.
    /// </summary>
    public class SampleBuildingProduceCompleteState : LogicObjState
    {
        GameObject mHarvestBtn;

        public SampleBuildingProduceCompleteState(int stateId, LogicObjStateMgr fsm)
            : base(stateId, fsm)
        {
        }

        public override void Enter()
        {
            SampleBuildingDataComp data = StateMgr.Target.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
            mHarvestBtn = Object.Instantiate(App.Resource.LoadRes("HarvestGold")) as GameObject;
            mHarvestBtn.transform.parent = StateMgr.Target.GameObj.transform;
            mHarvestBtn.transform.localPosition = new Vector3(0, data.height, 0);
            // A collider is added only when the prefab lacks one, so it never ends up with two.
            if (mHarvestBtn.GetComponent<BoxCollider>() == null)
            {
                mHarvestBtn.AddComponent<BoxCollider>();
            }
            HarvestBtnClk btn = mHarvestBtn.GetComponent<HarvestBtnClk>();
            if (btn == null)
            {
                btn = mHarvestBtn.AddComponent<HarvestBtnClk>();
            }
            // Tells the click handler which building to harvest.
            btn.Building = StateMgr.Target;
        }

        public override void Exit()
        {
            Object.Destroy(mHarvestBtn);
            // Clears the reference so nothing uses the destroyed button.
            mHarvestBtn = null;
        }
    }
}
