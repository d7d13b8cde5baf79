/*
 * Base for logic components that own an extra child GameObject. The subclass builds it from the
 * loaded resource, and its active flag then follows the component's enable and disable.
 */
namespace Assets.Scripts.GameLogic.LogicObjs
{
    using LittleEmpire2.GameLogic.LogicObjs;

    using UnityEngine;

    public abstract class ChildLogicObjComp : LogicObjComp
    {
        protected GameObject mChildGo;

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();

            if (this.mChildGo != null)
            {
                this.mChildGo.SetActive(true);
            }
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();

            if (this.mChildGo != null)
            {
                this.mChildGo.SetActive(false);
            }
        }

        protected override void OnResLoaded(GameObject loadObj)
        {
            base.OnResLoaded(loadObj);

            // mChildGo stays null until resources load, which is why the enable and disable hooks
            // check it first.
            this.mChildGo = this.LoadChildGo(loadObj);
        }

        protected abstract GameObject LoadChildGo(GameObject loadObj);
    }
}
