/*
 * Drives a projectile in flight for a weapon action. Initiate spawns the visual prefab under this
 * object, picks a WeaponUpdator from the skill's path type and subscribes to the action's restart
 * and finish events. It may also turn the attacker toward the target, then places the weapon.
 * Update moves the weapon each frame except for electric arcs, which are launched once. On restart
 * an end effect or a new arc is spawned. On finish the end effect is checked and the component
 * disables itself, so OnDisable releases the prefab, unsubscribes and returns the component to
 * WeaponsPool.
 */
using System;
using UnityEngine;
using Assets.Scripts.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using Assets.Scripts.GameLogic.LogicObjs.Weapon;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class WeaponComp : MonoBehaviour
    {
        /// <summary>
        /// Numeric values match the skill config's pathType; linking has no updator of its own in
        /// Initiate.
        /// </summary>
        public enum WeaponFlyPathType
        {
            straight = 1,
            gravity = 2,
            skyFall = 3,
            electricArc = 4,
            linking = 5
        }

		int _skillId = 0;
		bool _isElectric = false;
		WeaponUpdator _weaponUpdator = null;

		com.zenmera.highlordserver.proto.config.PBSkillConf _skillConf = null;

        // The action which is bind to the weapon
        VALRORIO.Actions.WeaponAction _weaponAction = null;

        GameObject _prefab;

        public void Initiate(VALRORIO.Actions.WeaponAction weaponAction, string prefab)
        {
			// Reset because the component is returned to WeaponsPool and may be initiated again.
			_isElectric = false;

            _prefab = App.CurGame.LogicSceneMgr.SpawnBattlePrefab(prefab);
            _prefab.transform.parent = transform;
            _prefab.transform.localPosition = Vector3.zero;
            _prefab.transform.localRotation = Quaternion.identity;

            _weaponAction = weaponAction;

			_skillId = _weaponAction.Config.ID;
			_weaponUpdator = null;
			// A skill id of 0 means no skill config and a GravityWeapon is used. Otherwise
			// pathType picks the updator: 3 gives SkyFallWeapon, and 4 gives ElectricArcWeapon and
			// marks the weapon electric.
			if (_skillId != 0)
			{
				_skillConf = App.CurGame.ConfigManager.GetSkillConf(_skillId);
				if (null != _skillConf)
				{
					try
					{
                        WeaponFlyPathType type = (WeaponFlyPathType)_skillConf.pathType;
						switch (type)
						{
                        case WeaponFlyPathType.straight:
								_weaponUpdator = new StraightWeapon();
								break;
                        case WeaponFlyPathType.gravity:
								_weaponUpdator = new GravityWeapon();
								break;
                        case WeaponFlyPathType.skyFall:
								_weaponUpdator = new SkyFallWeapon();
								break;
                        case WeaponFlyPathType.electricArc:
								_weaponUpdator = new ElectricArcWeapon();
						        _isElectric = true;
								break;
						}
					}
					catch (Exception) { }
				}
			}
			else
			{
				_weaponUpdator = new GravityWeapon();
			}

			// Fallback for a missing config or a pathType with no case, such as linking (5) or any
			// unknown value.
			if (_weaponUpdator == null)
			{
				_weaponUpdator = new StraightWeapon();
			}

			_weaponUpdator.Initiate(_weaponAction);
			
            // These handlers stay attached until OnDisable removes them.
            _weaponAction.OnRestart += OnRestart;
            _weaponAction.OnFinish += OnFinished;

            _skillConf = App.CurGame.ConfigManager.GetSkillConf(_skillId);
            // Only tracing weapons whose skill has a nonzero actTurning rotate their attacker,
            // toward the updator's target position at speed 16.
            if (null != _skillConf && _skillConf.actTurning != 0 && _weaponAction is VALRORIO.Actions.TraceWeaponAction)
			{
				LogicObj srcObj = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(_weaponAction.attacker);
				if (null != srcObj)
				{
					WarriorComp warriorComp = srcObj.GetComp((int)LogicObjCompID.Debug) as WarriorComp;
					if (null != warriorComp)
					{
						warriorComp.RotateToFaceBySpeed(_weaponUpdator.GetTargetPosition(), 16f);
					}
				}
			}
			// Places and orients the weapon here; for electric arcs this is the only placement,
			// since Update skips them.
			UpdatePositionAndRotation();

			if (_isElectric)
			{
				ElectricArcPlayer player = _prefab.GetComponent<ElectricArcPlayer>();
				if (null != player)
				{
					player.LaunchElectricArc(_weaponUpdator.GetTargetPosition());
				}
			}
        }

        public void UpdatePositionAndRotation()
        {
			transform.position = _weaponUpdator.UpdatePosition();
            // Faces the updator's current direction by looking at a point one direction vector
            // ahead.
            transform.LookAt(transform.position + _weaponUpdator.GetDirection());
        }
        void Update()
        {
            if (!_isElectric)
            {
                UpdatePositionAndRotation();
            }
        }
        private void OnDisable()
        {
            // Without a bound action there is nothing to release, as on a second disable after
            // recycling.
            if (null == _weaponAction) return;

            RecyclePrefab();

            // Unsubscribing before clearing the action stops the old action from calling into this
            // component once it is pooled.
            _weaponAction.OnFinish -= OnFinished;
            _weaponAction.OnRestart -= OnRestart;
            _weaponAction = null;
            WeaponsPool.Instance.Recycle(this);
        }

        private void OnRestart()
        {
			// Re-initiates the updator for the next flight. An electric weapon spawns a fresh arc
			// prefab from the skill's flyEffect at the current position; others may show a hit end
			// effect there.
			_weaponUpdator.InitiateInternal(true);

            if (_isElectric)
            {
                GameObject go = App.CurGame.LogicSceneMgr.SpawnBattlePrefab(_skillConf.flyEffect, _weaponUpdator.UpdatePosition(), 2f);
                ElectricArcPlayer player = go.GetComponent<ElectricArcPlayer>();
                if (null != player)
                {
                    player.LaunchElectricArc(_weaponUpdator.GetTargetPosition());
                }
            }
            else
            {
                CheckFinishEffect(true);
            }        
        }

        private void OnFinished()
        {
            CheckFinishEffect(false);
            // Disabling triggers OnDisable, which recycles the prefab and returns this component
            // to the pool.
            this.enabled = false;
        }


        private void CheckFinishEffect(bool isHit)
        {
            // No end effect in UI battles, and none when the skill config is missing or has a
            // nonzero attackDelay.
            if (Battle3DState.s_IsUIBattle) return;

            if (null != _skillConf && _skillConf.attackDelay == 0)
            {
                Vector3 pos;
                // A hit uses where the weapon is now; a finish uses the target position.
                if (isHit)
                {
					pos = _weaponUpdator.UpdatePosition();
                }
                else
                {
					pos = _weaponUpdator.GetTargetPosition();
                }

                EffectComp.CreateSkillEndEffect(_weaponAction, _skillId, pos);
            }
        }

        private void RecyclePrefab()
        {
            if (_prefab == null) return;

            // Detached first so the prefab is not carried along with this component when it is
            // pooled.
            _prefab.transform.parent = null;

            // Electric prefabs go to PoolDeleter.Active with 2f; others are removed through
            // EffectMgr.RemoveEffectSmooth.
            if (_isElectric)
            {
                PoolDeleter.Active(_prefab, 2f);
            }
            else
            {
                App.CurGame.EffectMgr.RemoveEffectSmooth(_prefab);
            }
            _prefab = null;
        }
    }
}
