using UnityEngine;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Plays one start effect of a skill on a warrior: after the detail's start delay the effect
    /// appears at the bone, offset by the detail's start position, stays on the bone when it
    /// follows it, and lasts the detail's survival time.
    /// </summary>
    public class StartEffectPlayer : FreezableBehaviour
    {
        PBSkillEffectDetailConf mConf;
        GameObject mBone;
        bool mFollow;
        float mElapse;

        public void Execute(LogicObj owner, PBSkillEffectDetailConf conf, GameObject bone, bool follow, float shadowY)
        {
            mConf = conf;
            mBone = bone;
            mFollow = follow;
            mElapse = 0f;
        }

        void Update()
        {
            if (freezing || mConf == null)
                return;
            mElapse += Time.deltaTime;
            if (mElapse < mConf.startDelay)
                return;

            Vector3 pos = mBone.transform.TransformPoint(new Vector3(mConf.startPositionX, mConf.startPositionY, mConf.startPositionZ));
            GameObject effect = mConf.survivalTime > 0f
                ? App.CurGame.LogicSceneMgr.SpawnBattlePrefab(mConf.startEffectName, pos, mConf.survivalTime)
                : App.CurGame.LogicSceneMgr.SpawnBattlePrefab(mConf.startEffectName, pos);
            if (effect != null && mFollow && mConf.followPoint)
            {
                effect.transform.parent = mBone.transform;
            }
            Destroy(this);
        }
    }
}
