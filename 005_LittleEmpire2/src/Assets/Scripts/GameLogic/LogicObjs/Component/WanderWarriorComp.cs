/*
 * Lets a wandering avatar play a random one-off action and then go back to what it was doing.
 * OnResLoaded adds effect and animation components, makes walk and idle loop, and starts walking.
 * It also scales the model by 1.3 when the matching hero has a certain skill learned. RandomActing
 * pauses the current idle or follow-building state and plays an animation. ResumeState resumes
 * that state, called from RandomActing when nothing could play, or from Update once the animation
 * ends. mWander records that a state is paused.
 */
namespace Assets.Scripts.GameLogic.LogicObjs.Component
{
    using System;
    using VALRORIO;
    using LittleEmpire2;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.LogicObjs;
    using LittleEmpire2.GameLogic.LogicObjs.Avatar;
    using UnityEngine;

    class WanderWarriorComp : LogicObjComp
    {
        public int mRoleID;

        public WanderWarriorComp()
        {
        }

        // Update is called once per frame
        void Update()
        {
            // When the one-off animation has finished, the paused state is resumed.
            if (mWander && !animationComp.IsPlaying)
                ResumeState();
        }

        public override int CompID
        {
            get { return LogicObjCompID.Follower; }
        }


        AnimationComp animationComp;
        bool mWander;
        protected override void OnResLoaded(GameObject prefab)
        {
            base.OnResLoaded(prefab);

            // Immediate adds make both components usable within this call, so clips can be set up
            // and walk played right after.
            var effectComp = Owner.AddCompImmediate<EffectComp>(LogicObjCompID.Buff, true, null);
            animationComp = Owner.AddCompImmediate<AnimationComp>(LogicObjCompID.Attribute, true, (c) =>
            {
                c.Initiate(effectComp, 1.0f);
            });

            // A "walk" clip is required here; "idle" is optional and checked before use.
            prefab.animation["walk"].wrapMode = WrapMode.Loop;
            if (prefab.animation.GetClip("idle") != null)
            {
                prefab.animation["idle"].wrapMode = WrapMode.Loop;
            }
            animationComp.PlayAnimation("walk");

            DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            var warrior = dataSysWarrior.GetHeroWithSameGid(mRoleID);
            // The model is enlarged when any of the four skill slots holds this skill ID with a
            // level other than -1.
            if (warrior != null && (warrior.skill1Gid == 40000223 && warrior.skill1Level != -1 ||
                warrior.skill2Gid == 40000223 && warrior.skill2Level != -1 ||
                warrior.skill3Gid == 40000223 && warrior.skill3Level != -1 ||
                warrior.skill4Gid == 40000223 && warrior.skill4Level != -1))
            {
                prefab.transform.localScale = Vector3.one * 1.3f;
            }
        }

        public bool PlayAnimation(string anName)
        {
            return animationComp.PlayAnimation(anName);
        }

        bool PlayAnimationOnce(string anName)
        {
            return animationComp.PlayAnimationOnce(anName);
        }

        /// <summary>
        /// Random get an acting.
        /// </summary>
        public void RandomActing()
        {
            // Only idle and follow-building states are paused. Any other state leaves mWander as
            // it was, so the call returns unless an earlier action is still running.
            LogicObjState state = Owner.StateMgr.mCurState;
            // Pause whatever state of current.
            if (state is AvatarIdleState)
            {
                (state as AvatarIdleState).Pause();
                mWander = true;
            }
            else if (state is AvatarFollowBuildingState)
            {
                (state as AvatarFollowBuildingState).Pause();
                mWander = true;
            }

            if (!mWander)
                return;

            bool res = false;
            if (mWander)
            {
                // Role ID 0 always plays "play". Other roles pick play, hurt or skill with equal
                // chance, since the integer Range excludes its upper bound.
                if (mRoleID == 0)//pc
                {
                    res = PlayAnimationOnce("play");
                }
                else
                {
                    // Play action                
                    int action = UnityEngine.Random.Range(0, 3);
                    switch (action)
                    {
                        default:
                        case 0:
                            res = PlayAnimationOnce("play");
                            break;
                        case 1:
                            res = PlayAnimationOnce("hurt");
                            break;
                        case 2:
                            res = PlayAnimationOnce("skill");
                            break;
                        case 3:
                            res = PlaySkill();
                            break;
                    }
                }

                // If the animation fails to start, the state is resumed at once. If it starts, the
                // "fxs008" effect is spawned at this component's position.
                if (!res)
                    ResumeState();
                else
                {
                    UnityEngine.Object myFile = App.Resource.LoadRes("fxs008");
                    GameObject item = UnityEngine.Object.Instantiate(myFile) as GameObject;
                    item.transform.position = this.transform.position;
                }
            }
        }

        bool PlaySkill()
        {
            // Launches the first non-passive spell in the role's config at a point 10 units in
            // front of the object. Returns false when there are no spells or all of them are
            // passive.
            VALRORIO.Configs.WarriorConfig warriorCfg = VALRORIO.Configs.ConfigsManager.Instance.GetWarriorConfig(mRoleID, 0);
            int[] skills = warriorCfg.spellIDs;
            if (skills != null)
            {
                int sLen = skills.Length;
                if (sLen > 0)
                {
                    for (int i = 0; i < sLen; i++)
                    {
                        int skillID = skills[i];
                        if (VALRORIO.Configs.ConfigsManager.Instance.GetSpellConfig(skillID, 0).isPassive == false)
                        {
                            animationComp.LaunchSkill(0, skillID, 0, Owner.GameObj.transform.forward * 10 + Owner.GameObj.transform.position);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Resume the state before random acting.
        /// </summary>
        void ResumeState()
        {
            // mWander is cleared even when the current state is neither type, so Update stops
            // retrying.
            LogicObjState state = Owner.StateMgr.mCurState;
            if (state is AvatarIdleState)
            {
                (state as AvatarIdleState).Resume();
            }
            else if (state is AvatarFollowBuildingState)
            {
                (state as AvatarFollowBuildingState).Resume();
            }
            mWander = false;
        }
    }

}
