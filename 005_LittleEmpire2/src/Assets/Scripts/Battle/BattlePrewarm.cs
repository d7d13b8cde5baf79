/*
 * Loads the spell effects that two armies will use before a battle, by spawning each one once and
 * handing it back. Prewarm attaches the component to a new GameObject that hosts the coroutines.
 * It then warms the attacker fully before the defender. For each army, PreWarm gathers effect
 * names from the skill configs of all its warriors' spells into a set. PrewarmEffects then spawns
 * those effects one per frame through the scene manager.
 */
using UnityEngine;
using System.Collections;
using VALRORIO.Data;
using VALRORIO.Configs;
using LittleEmpire2.GameLogic.LogicObjs;
using System.Collections.Generic;
using LittleEmpire2;

namespace Assets.Scripts.Battle
{
    class BattlePrewarm : MonoBehaviour
    {
        public static void Prewarm(ArmyInfo attacker, ArmyInfo defender)
        {
            var prewarm = new GameObject("warm").AddComponent<BattlePrewarm>();
            // The coroutines run on the new object, so the work goes on only while that object is
            // alive and active.
            prewarm.StartCoroutine(prewarm.Warm(attacker, defender));
        }

        IEnumerator Warm(ArmyInfo attacker, ArmyInfo defender)
        {
            yield return StartCoroutine(PreWarm(attacker));
            yield return StartCoroutine(PreWarm(defender));
        }
        /// <summary>
        /// Collects the effect prefabs of every spell of the army's warriors, from their skill
        /// configs, and warms them.
        /// </summary>
        IEnumerator PreWarm(ArmyInfo armyInfo)
        {
            if (armyInfo == null)
            {
                yield break;
            }
            // A set, so an effect shared by several spells or warriors is spawned once per army;
            // each army gets its own set, so an effect both armies use is warmed twice.
            var effects = new HashSet<string>();
            foreach (var warriorInfo in armyInfo.warriorInfos)
            {
                if (null == warriorInfo)
                {
                    continue;
                }
                var spells = warriorInfo.GetSpells();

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
                    // Waits one frame per spell, which spreads the config lookups over frames.
                    yield return 0;
                    var skillConf = App.CurGame.ConfigManager.GetSkillConf(spellConfig.ID);
                    if (null == skillConf)
                    {
                        continue;
                    }
                    foreach (var spellEffect in skillConf.effectDetailList)
                    {
                        effects.Add(spellEffect.startEffectName);
                    }
                    effects.Add(skillConf.startEffect);
                    effects.Add(skillConf.flyEffect);
                    effects.Add(skillConf.hitEffect);
                    effects.Add(skillConf.endEffect);
                }
            }
            // Unset effect fields add null or empty names to the set; removing them keeps those
            // names from reaching SpawnBattlePrefab.
            effects.Remove(null);
            effects.Remove(string.Empty);
            yield return StartCoroutine(PrewarmEffects(App.CurGame.LogicSceneMgr, effects));
        }

        /// <summary>
        /// Spawns each effect once, hidden, and gives it back to its pool, so the battle's first
        /// use finds it loaded.
        /// </summary>
        IEnumerator PrewarmEffects(LogicSceneMgr sceneMgr, ICollection<string> effectNames)
        {
            foreach (var effectName in effectNames)
            {
                // The wait comes before each spawn, so even the first effect is spawned a frame
                // later.
                yield return 0;
                var go = sceneMgr.SpawnBattlePrefab(effectName);
                if (null == go)
                {
                    continue;
                }
                // Hidden before RemoveEffect so the warm-up copy is never seen.
                go.SetActive(false);
                App.CurGame.EffectMgr.RemoveEffect(go);
            }
        }
    }

}
