/*
 * Once the building's model has loaded, the component builds a ground plane under it, sized to the
 * footprint from the data component. After that, enabling and disabling only show and hide the
 * plane. SetMode always records the mode, so a mode set while the ground is hidden or not yet
 * built is applied the next time it shows.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The ground under a building that is placed or moved: green where it can stand, red where it
    /// can't. SampleBuildingDataComp turns it on and off.
    /// </summary>
    public class SampleBuildingGroundEffectComp : LogicObjComp
    {
        GameObject mGround;

        /// <summary>
        /// Starts as GROUND_BUILD until ShowGround passes a mode.
        /// </summary>
        int mMode = SampleBuildingDataComp.GROUND_BUILD;

        public override int CompID
        {
            get { return LogicObjCompID.Render; }
        }

        public void SetMode(int mode)
        {
            mMode = mode;
            if (mGround != null)
            {
                // Renderer.material gives this renderer its own material copy, so the tint changes
                // only this building's ground. GROUND_BUILD gives green; every other mode gives
                // red.
                Renderer renderer = mGround.GetComponentInChildren<Renderer>();
                if (renderer != null)
                {
                    renderer.material.SetColor("_Color", mMode == SampleBuildingDataComp.GROUND_BUILD ? Color.green : Color.red);
                }
            }
        }

        protected override void OnResLoaded(GameObject go)
        {
            base.OnResLoaded(go);
            // The data component with the Navi id must already be on the owner, because its
            // footprint sizes the plane.
            SampleBuildingDataComp data = Owner.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
            mGround = Object.Instantiate(App.Resource.LoadRes("BuildingGround")) as GameObject;
            mGround.transform.parent = go.transform;
            mGround.transform.localPosition = new Vector3(0, 0.05f, 0);
            // A footprint 3 wide and 2 high gives a scale of (3, 1, 2).
            mGround.transform.localScale = new Vector3(data.width, 1, data.height);
            mGround.SetActive(false);
        }

        /// <summary>
        /// Relies on OnResLoaded having built mGround, then reapplies the stored mode.
        /// </summary>
        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();
            mGround.SetActive(true);
            SetMode(mMode);
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            mGround.SetActive(false);
        }

        protected override void OnDestoryInternal()
        {
            base.OnDestoryInternal();
            Object.Destroy(mGround);
        }
    }
}
