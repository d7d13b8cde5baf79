/*
 * The flag is built on the first enable, at the footprint's height over the object. Each enable
 * shows it again and replays a short bounce, and disabling hides it.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The flag over a selected building, which bounces once when it appears.
    /// </summary>
    public class SampleBuildingSelectedAnimComp : LogicObjComp
    {
        GameObject mFlag;

        public override int CompID
        {
            get { return LogicObjCompID.Sync; }
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();
            if (mFlag == null)
            {
                // The data component is read only when the flag is first built, so its height is
                // fixed from then on.
                SampleBuildingDataComp data = Owner.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
                mFlag = Object.Instantiate(App.Resource.LoadRes("BuildingSelectedFlag")) as GameObject;
                mFlag.transform.parent = Obj.transform;
                mFlag.transform.localPosition = new Vector3(0, data.height, 0);
            }
            mFlag.SetActive(true);
            // ScaleFrom starts the flag at 1.5 times its current scale and shrinks it back over
            // 0.3 seconds. A scale of 1 starts at 1.5, and the bounce replays on every enable.
            iTween.ScaleFrom(mFlag, iTween.Hash("scale", mFlag.transform.localScale * 1.5f, "time", 0.3f));
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            // A disable before the first enable has no flag to hide.
            if (mFlag != null)
            {
                mFlag.SetActive(false);
            }
        }

        protected override void OnDestoryInternal()
        {
            base.OnDestoryInternal();
            Object.Destroy(mFlag);
        }
    }
}
