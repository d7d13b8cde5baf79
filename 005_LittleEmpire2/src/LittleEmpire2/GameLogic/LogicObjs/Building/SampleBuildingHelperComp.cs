/*
 * The mark is built on the first enable and parented to the object at the footprint's height. Each
 * later enable reuses it and checks the server's helper list again, so the mark shows only for a
 * building the server knows that has at least one helper.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The mark over a building that friends have helped to speed up (PBViewBuilding.helpUers).
    /// </summary>
    public class SampleBuildingHelperComp : LogicObjComp
    {
        GameObject mMark;

        public override int CompID
        {
            get { return LogicObjCompID.HPBar; }
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();
            SampleBuildingDataComp data = Owner.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
            // Built once; later enables reuse the same mark.
            if (mMark == null)
            {
                mMark = Object.Instantiate(App.Resource.LoadRes("BuildingHelper")) as GameObject;
                mMark.transform.parent = Obj.transform;
                mMark.transform.localPosition = new Vector3(0, data.height, 0);
            }
            // A building still being placed has a null ServerBuilding, so the mark stays hidden.
            mMark.SetActive(data.ServerBuilding != null && data.ServerBuilding.helpUers.Count > 0);
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            // A disable that comes before any enable finds no mark to hide.
            if (mMark != null)
            {
                mMark.SetActive(false);
            }
        }

        protected override void OnDestoryInternal()
        {
            base.OnDestoryInternal();
            Object.Destroy(mMark);
        }
    }
}
