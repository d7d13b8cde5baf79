/*
 * The ring is built on the first enable, centred on the object's origin. After that it is only
 * shown and hidden, and destroying the component removes it.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The ring effect around a selected, placed or moved building.
    /// </summary>
    public class SampleBuildingSelectEffectComp : LogicObjComp
    {
        GameObject mEffect;

        public override int CompID
        {
            get { return LogicObjCompID.Projectile; }
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();
            // Built only once, so repeated selections reuse the same ring.
            if (mEffect == null)
            {
                mEffect = Object.Instantiate(App.Resource.LoadRes("BuildingSelectEffect")) as GameObject;
                mEffect.transform.parent = Obj.transform;
                mEffect.transform.localPosition = Vector3.zero;
            }
            mEffect.SetActive(true);
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            // A disable before the first enable has no ring to hide.
            if (mEffect != null)
            {
                mEffect.SetActive(false);
            }
        }

        protected override void OnDestoryInternal()
        {
            base.OnDestoryInternal();
            // The ring is a child of the object, but it is destroyed here explicitly.
            Object.Destroy(mEffect);
        }
    }
}
