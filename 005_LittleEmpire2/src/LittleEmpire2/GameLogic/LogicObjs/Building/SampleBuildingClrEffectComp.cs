/*
 * Pulses a building's brightness while enabled, writing a grey _Color each frame into a
 * per-renderer material copy and putting the original shared material back on disable.
 */
using System;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// 建筑颜色效果组件
    /// </summary>
    public class SampleBuildingClrEffectComp : LogicObjComp
    {
        const float ClrTime = 2f;
        const float ClrDuration = 1f;

        float mClrTimer;
        Material mShaderMat;
        
        Material mOriginalMat;

        public override int CompID
        {
            get
            {
                return LogicObjCompID.Move;
            }
        }

        // Update is called once per frame
        void Update()
        {
            mClrTimer += App.GameClock.DeltaTime;
            if (mClrTimer > ClrTime)
                mClrTimer = 0f;
            // The timer wraps within 0–2 s, so v traces a triangle wave. At t=0, v=(1+1)/2=1; at
            // t=1, v=0.5; at t=2, v=1 again.
            float v = (1f + Mathf.Abs(mClrTimer - 1f)) / 2f;
            mShaderMat.SetColor("_Color", new Color(v, v, v));
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();
            MeshRenderer renderer = Owner.gameObject.GetComponentInChildren<MeshRenderer>();
            mOriginalMat = renderer.sharedMaterial;
            // The shared material is read before .material, because Unity's .material returns an
            // instance copy that replaces it on the renderer.
            mShaderMat = renderer.material;

            mClrTimer = 0f;
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            if (mShaderMat != null)
            {
                // The instance copy is destroyed before the saved shared material is reassigned,
                // so toggling the effect repeatedly does not build up material copies.
                UnityEngine.Object.Destroy(mShaderMat);
                mShaderMat = null;
                MeshRenderer renderer = Owner.gameObject.GetComponentInChildren<MeshRenderer>();
                renderer.material = mOriginalMat;
            }
        }
    }
}
