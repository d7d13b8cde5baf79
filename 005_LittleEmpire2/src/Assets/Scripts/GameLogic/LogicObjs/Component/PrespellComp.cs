/*
 * Shows a particle hint on a warrior just before its big spell comes off cooldown. Initiate binds
 * the component to the warrior's first BigSpell and subscribes to spell triggers and state
 * changes. OnResLoaded creates the "PreSpell" effect under the object, or disables the component
 * when there is no BigSpell. Update starts the hint and counts it down, while state changes,
 * enable, disable and destruction stop it.
 */
namespace Assets.Scripts.GameLogic.LogicObjs.Component
{
    using VALRORIO;
    using LittleEmpire2;
    using LittleEmpire2.GameLogic.LogicObjs;
    using UnityEngine;

    class PrespellComp : LogicObjComp
    {
        public PrespellComp()
        {
        }

        public override int CompID
        {
            get { return LogicObjCompID.CombatMixer; }
        }

        BigSpell mspell;
        bool misActive;
        Warrior mWarrior;

        GameObject mHintEfx;

        /// <summary>
        /// Takes the first BigSpell and stops looking. Subscriptions are made only then, so a
        /// warrior without one leaves mspell null and nothing subscribed.
        /// </summary>
        public void Initiate(Warrior warrior)
        {
            mWarrior = warrior;
            foreach (Spell s in warrior.Spells)
            {
                mspell = s as BigSpell;
                if (mspell != null)
                {
                    mspell.Trigged += this.OnTriggered;
                    warrior.OnStateChanged += this.OnStateChanged;
                    break;
                }
            }
        }

        void OnStateChanged(Warrior.State oldSt, Warrior.State newSt)
        {
            // The switch is keyed on the state being left, so leaving win, lose or dead stops the
            // hint.
            switch (oldSt)
            {
                case Warrior.State.win:
                case Warrior.State.lose:
                case Warrior.State.dead:
                    DeactiveSpellHint();
                    break;
            }
        }

        protected override void OnEnableInternal()
        {
            DeactiveSpellHint();
        }

        protected override void OnDisableInternal()
        {
            DeactiveSpellHint();
        }

        protected override void OnResLoaded(GameObject prefab)
        {
            base.OnResLoaded(prefab);


            if (mspell != null)
            {
                mHintEfx = (GameObject)GameObject.Instantiate(App.Resource.LoadRes("PreSpell"));
                mHintEfx.transform.parent = Obj.transform;
                mHintEfx.transform.localPosition = Vector3.zero;
                // This is set true so the next call really stops the new particles and clears the
                // flag, leaving the hint hidden until Update starts it.
                misActive = true;

                DeactiveSpellHint();
            }
            else
            {
                this.enabled = false;
            }
        }

        protected override void OnDestoryInternal()
        {
            base.OnDestoryInternal();

            if (mspell != null)
            {
                mspell.Trigged -= this.OnTriggered;
                mWarrior.OnStateChanged -= this.OnStateChanged;
            }

            GameObject.Destroy(mHintEfx);
        }

        // Update is called once per frame
        void Update()
        {
            if (!mWarrior.IsActive || mspell == null)
                return;

            if (misActive)
            {
                activeTime -= Time.deltaTime;
                if (activeTime <= 0 || !mspell.Ready)
                {
                    DeactiveSpellHint();
                }
            }
            else
            {
                float cd = mspell.LeftCDTime;
                // Example: a LeftCDTime of 1.5 on a Ready spell starts the hint with activeTime
                // 1.5. The hint then stops after about 1.5 seconds, or earlier once the spell is
                // no longer Ready.
                if (cd < 2 && cd > 0.5f && mspell.Ready)
                {
                    ActiveSpellHint(cd);
                }
            }
        }

        float activeTime;
        void OnTriggered()
        {
            // Each trigger takes one second off the remaining hint time, so 1.5 becomes 0.5.
            activeTime--;
        }

        void DeactiveSpellHint()
        {
            // The flag makes repeated calls harmless and keeps mHintEfx, which is created only
            // when a spell exists, from being touched otherwise.
            if (misActive)
            {
                ParticleSystem[] particle = mHintEfx.GetComponentsInChildren<ParticleSystem>();
                foreach (var p in particle)
                {
                    p.Stop();
                };
                misActive = false;
            }
        }

        void ActiveSpellHint(float t)
        {
            if (!misActive)
            {
                ParticleSystem[] particle = mHintEfx.GetComponentsInChildren<ParticleSystem>();
                foreach (var p in particle)
                {
                    p.Play();
                };
                misActive = true;
                activeTime = t;
            }
        }
    }

}
