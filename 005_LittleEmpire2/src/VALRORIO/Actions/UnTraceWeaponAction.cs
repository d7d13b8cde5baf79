/*
 * A projectile fired at a fixed engine-space point rather than at a warrior, with an impact box of
 * impactLength by impactHeight. StartInternal derives the flight time and velocity from the
 * distance to targetX and targetY. Each Execute collects the warriors of targetArmy inside the box
 * at the current position, keeps only those not yet hit in this launch, and then hands on to the
 * base weapon execution. The target and impact-size properties convert the stored engine values to
 * screen or world units.
 */
using System;
using System.Collections.Generic;
using VALRORIO;
using VALRORIO.Actions;
using VALRORIO.Utils;

namespace VALRORIO.Actions
{
    public class UnTraceWeaponAction :WeaponAction {
        /// <summary>
        /// The engine-space aim point, which is reset to zero when the action finishes.
        /// </summary>
        internal float targetX;
        internal float targetY;
        internal Army targetArmy;
        internal float impactLength;
        internal float impactHeight;

        /// <summary>
        /// The warriors hit since the last start, so repeated Execute calls strike each warrior
        /// once.
        /// </summary>
        private List<Warrior> executeTargets_ = new List<Warrior>();
    
        public UnTraceWeaponAction() {
        }

        public float impactWidthScreen {
            get {
                return this.warrior.battle.EngineToScreenSize(impactLength);
            }
        }

        public float impactHeightScreen {
            get {
                return this.warrior.battle.EngineToScreenSize(impactHeight);
            }
        }

        public override float TargetX {
            get {
                return this.warrior.battle.EngineToScreenX(targetX);
            }
        }
    
        public override float TargetY {
            get {
                return warrior.battle.EngineToScreenY(targetY);
            }
        }

        public override float TargetWorldX {
            get {
                return warrior.battle.EngineToWorldX(targetX);
            }
        }

        public override float TargetWorldZ {
            get {
                return warrior.battle.EngineToWorldZ(targetY);
            }
        }

        protected override void StartInternal()
        {
            base.StartInternal();
            executeTargets_.Clear();

            float deltX = this.targetX - this.currentX;
            float tarY = this.targetY - this.currentY;
            // Without a positive move speed, wait keeps its existing value and is only clamped
            // below.
            if (this.config.moveSpeed > 0)
            {
                this.wait = BattleMath.Length(deltX, tarY) / this.config.moveSpeed;
            }
            

            // Flight time is clamped to 0.2–3 seconds: a length of 1 at speed 10 gives 0.1, which
            // is raised to 0.2, so the speeds become deltX / 0.2 and tarY / 0.2. The lower bound
            // also keeps the divisions below away from zero.
            if (wait < 0.2f)
            {
                wait = 0.2f;
            }else if(wait > 3)
            {
                wait = 3;		
            }
            speedX = deltX / this.wait;
            speedY = tarY / this.wait;

        } // end of method StartInternal

        protected override void OnFinished()
        {
            // The impact sizes are not reset here and carry over to reuse unless they are set
            // again.
            this.targetX = this.targetY = 0f;
            this.targetArmy = null;
            base.OnFinished();
        } // end of method OnFinished

        protected override void Execute() {
            hitTargets_.Clear();
            Warrior[] targets = targetArmy.GetAOETargets(warrior, currentX, currentY, impactLength, impactHeight, config);
            foreach (Warrior target in targets) {
                if (TryToHit(target)) {
                    hitTargets_.Add(target);
                }
            }
            base.Execute();
        } // end of method Execute

        private bool TryToHit(Warrior checkWarrior)
        {
            if (executeTargets_.Contains(checkWarrior))
            {
                return false;
            }

            executeTargets_.Add(checkWarrior);
            return true;
        } // end of method TryToHit
    }
}
