/*
 * Reuses projectile objects through one shared queue of idle WeaponComp instances, reached through
 * Instance. Fetch picks the flight effect from the skill config. It then takes the first queued
 * component that still exists, or instantiates the WeaponObj prefab when none does, and initiates
 * and activates it. Recycle hides a component and queues it again, and Clear destroys whatever is
 * still queued.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using VALRORIO.Actions;
using LittleEmpire2.GameLogic.LogicObjs;

namespace Assets.Scripts.GameLogic.LogicObjs.Weapon
{
    class WeaponsPool
    {
        Queue<WeaponComp> weapons = new Queue<WeaponComp>();

        public static readonly WeaponsPool Instance = new WeaponsPool();
        private WeaponsPool()
        {
        }

        /// <summary>
        /// Returns null only when a nonzero skill ID has no skill config. An ID of zero logs an
        /// error but still fires with the default imageBall effect, as does a config whose
        /// flyEffect is empty.
        /// </summary>
        public WeaponComp Fetch(WeaponAction action)
        {
            string effect = "imageBall";
            PBSkillConf skillConfig = App.CurGame.ConfigManager.GetSkillConf(action.Config.ID);
            if(0 != action.Config.ID)
            {
                if(null == skillConfig)
                {
                    Logger.LogError("can't find skill config, gid: " + action.Config.ID);
                    return null;
                }
                if(!string.IsNullOrEmpty(skillConfig.flyEffect))
                {
                    effect = skillConfig.flyEffect;
                }
            }
            else
            {
                Logger.LogError("can't find warroir config, gid: " + action.attacker.Config.ID);
            }

            WeaponComp comp = null;
            // Unity's equality makes entries whose scene object has been destroyed compare equal
            // to null, so they are dropped here until a live one turns up.
            while (weapons.Count > 0)
            {
                comp = weapons.Dequeue();
                if (comp != null)
                {
                    comp.enabled = true;
                    break;
                }
            }

            if (comp == null)
            {
                Object objBullet = Resources.Load("WeaponObj");
                GameObject newBullet = MonoBehaviour.Instantiate(objBullet) as GameObject;
                comp = newBullet.GetComponent<WeaponComp>();
            }

            comp.Initiate(action, effect);
            comp.gameObject.SetActive(true);

            return comp;
        }

        public void Recycle(WeaponComp comp)
        {
            comp.gameObject.SetActive(false);
            weapons.Enqueue(comp);
        }

        /// <summary>
        /// Destroys only the queued components; ones fetched and not yet recycled stay in the
        /// scene.
        /// </summary>
        public void Clear()
        {
            foreach(WeaponComp i in weapons)
            {
                if (null != i)
                {
                    MonoBehaviour.Destroy(i.gameObject);
                }
            }
            weapons.Clear();
        }
    }
}
