using UnityEngine;
using System.Collections;
using VALRORIO.Data;
using VALRORIO.Configs;
using LittleEmpire2.GameLogic.LogicObjs;
using System.Collections.Generic;

namespace Assets.Scripts.Battle
{
    class BattlePrewarm : MonoBehaviour
    {
        public static void Prewarm(ArmyInfo attacker, ArmyInfo defender)
        {
            var prewarm = new GameObject("warm").AddComponent<BattlePrewarm>();
            prewarm.StartCoroutine(prewarm.Warm(attacker, defender));
        }

        IEnumerator Warm(ArmyInfo attacker, ArmyInfo defender)
        {
            yield return StartCoroutine(PreWarm(attacker));
            yield return StartCoroutine(PreWarm(defender));
        }
        IEnumerator PreWarm(ArmyInfo armyInfo)
        {
            if (armyInfo == null)
            {
                yield break;
            }
            var effects = new HashSet<int>();
            foreach (var warriorInfo in armyInfo.warriorInfos)
            {
                if (null == warriorInfo)
                {
                    continue;
                }
                var spells = warriorInfo.Spells;

                if (null == spells)
                {
                    continue;
                }
                foreach (var spellConfig in spells)
                {
                    if (null == spellConfig)
                    {
                        continue;
                    }
                    yield return 0;
                    var spellEffects = spellConfig.SpellConf.SkillEffectDetailsList;
                    foreach (var spellEffect in spellEffects)
                    {
                        if (null == spellEffect)
                        {
                            continue;
                        }
                        effects.Add(spellEffect.FlagEffectId);
                    }
                    var hitFlyEffect = spellConfig.HitFlyEffect;
                    if (null != hitFlyEffect)
                    {
                        effects.Add(hitFlyEffect.FlagEffectId);
                    }
                    var hitScreenEffect = spellConfig.HitScreenEffect;
                    if (null != hitScreenEffect)
                    {
                        effects.Add(hitScreenEffect.FlagEffectId);
                    }
                    var effectSet = spellConfig.EffectSet;
                    if (null != effectSet)
                    {
                        var extraHitSel = effectSet.ExtraHitSelUnitEffect;
                        if (null != extraHitSel)
                        {
                            effects.Add(extraHitSel.FlagEffectId);
                        }
                        var extraHitScreen = effectSet.ExtraHitScreenEffect;
                        if (null != extraHitScreen)
                        {
                            effects.Add(extraHitScreen.FlagEffectId);
                        }
                        var missileEffect = effectSet.MissileEffect;
                        if (null != missileEffect)
                        {
                            effects.Add(missileEffect.FlagEffectId);
                        }
                        var throwSpell = effectSet.CurveMissileThrowSpell;
                        if (null != throwSpell)
                        {
                            var throwMovieEffConf = throwSpell.CurveMovieEffConf;
                            if (null != throwMovieEffConf)
                            {
                                effects.Add(throwMovieEffConf.FlagEffectId);
                            }
                            var throwTrailEffConf = throwSpell.CurveTrailEffConf;
                            if (null != throwTrailEffConf)
                            {
                                effects.Add(throwTrailEffConf.FlagEffectId);
                            }
                            var throwSurfaceMarkConf = throwSpell.CurveSurfaceMarkConf;
                            if (null != throwSurfaceMarkConf)
                            {
                                effects.Add(throwSurfaceMarkConf.FlagEffectId);
                            }
                        }
                    }
                }
            }
            yield return StartCoroutine(PrewarmEffects(App.CurGame.LogicSceneMgr, effects));
        }
        IEnumerator PrewarmEffects(LogicSceneMgr sceneMgr, ICollection<int> effectIds)
        {
            if (null != effectIds)
            {
                foreach (var effectId in effectIds)
                {
                    var effect = ConfigManager.Instance.FlagEffectConfigMgr.GetFlagEffectConfigByID(effectId);
                    if (effect == null)
                    {
                        continue;
                    }
                    yield return 0;
                    var prefab = sceneMgr.GetCachedPrefab(effect);
                    if (null == prefab)
                    {
                        continue;
                    }
                    yield return 0;
                    var go = new GameObject(prefab + "_warm_" + effectId);
                    go.SetActive(false);
                    var total = effect.Duration;
                    for (float time = 0f; time < total; time += 2)
                    {
                        sceneMgr.LoadEffectObj(go.transform, prefab, time, total);
                    }
                    Destroy(go);
                }
            }
        }
    }

}
