/*
 * A projectile that first flies to its main target like a tracing weapon and then, instead of
 * finishing, keeps going in a level line to a point just beyond the enemy army. During that second
 * leg it hits each warrior it passes at most once per launch, and executeTargets_ remembers who
 * was already struck. PreviewFinish switches between the legs by nulling mainTarget, which also
 * changes what TargetX and TargetY report, and it lets the action end only on the second arrival.
 */
using System;
using System.Collections.Generic;
using VALRORIO.Actions;
using VALRORIO.Data;

namespace VALRORIO.Actions
{
    public class TraceThroughWeaponAction : TraceWeaponAction
    {
        public delegate void StartThroughDelegate(Warrior checkWarrior);

        /// <summary>
        /// The engine-space X of the end point for the pass-through leg.
        /// </summary>
        private float fictionalTargetX_;
        private Army targetArmy_;
        private StartThroughDelegate startThroughCallback_;
        /// <summary>
        /// The warriors struck during this launch, including the original main target.
        /// </summary>
        private List<Warrior> executeTargets_ = new List<Warrior>();
    
        public TraceThroughWeaponAction()
        {
        } // end of constructor TraceThroughWeaponAction

        public event StartThroughDelegate OnStartThrough
        {
            add
            {
                startThroughCallback_ += value;
            }
            remove
            {
                startThroughCallback_ -= value;
            }
        }

        public override float TargetX
        {
            get
            {
                // While the projectile is tracing, the screen target follows the main target;
                // afterwards it is the end point at the projectile's current height.
                if (mainTarget != null)
                {
                    return mainTarget.ScreenX;
                }
                return warrior.battle.EngineToScreenX(fictionalTargetX_);
            }
        }

        public override float TargetY
        {
            get
            {
                if (mainTarget != null)
                {
                    return mainTarget.ScreenY;
                }
                return warrior.battle.EngineToScreenY(currentY);
            }
        }

        protected override void StartInternal()
        {
            base.StartInternal();
            targetArmy_ = null;
            // Clearing the list here makes each launch start with nobody marked as hit.
            executeTargets_.Clear();
        }

        protected override bool PreviewFinish() {
            if (mainTarget != null) {
                targetArmy_ = mainTarget.army;
                float warriorX = warrior.army.X;
                float targetX = warrior.army.mEnemyArmy.X;
                // The end point lies 10% of the gap between the armies beyond the enemy army, so
                // an own army at 0 and an enemy army at 10 give 11.
                this.fictionalTargetX_ = targetX + 0.1f * (targetX - warriorX);

                float dis = fictionalTargetX_ - this.currentX;
                if (dis > 0) {
                    this.speedX = this.config.moveSpeed;
                } else {
                    this.speedX = -this.config.moveSpeed;
                }
                // duration becomes the time already spent on the distance flown and wait the time
                // for the whole run from startX, so progress counts the first leg.
                duration = (this.currentX - startX) / this.speedX;
                wait = (fictionalTargetX_ - startX) / this.speedX;
                speedY = 0;

                // The main target was already hit on arrival, so it is recorded here to keep the
                // sweep from hitting it again.
                executeTargets_.Add(mainTarget);
                hitTargets_.Clear();

                Warrior temp = mainTarget;
                // Nulling mainTarget is what puts UpdateInternal into sweep mode and points
                // TargetX and TargetY at the end point.
                mainTarget = null;

                if (startThroughCallback_ != null) {
                    startThroughCallback_(temp);
                }

                // Returning false vetoes the finish, so OnFinished does not run and the action
                // keeps updating. A later finish, with mainTarget null, returns true.
                return false;
            }

            return true;
        } // end of method PreviewFinish

        protected override void UpdateInternal(float lastTime)
        {
            base.UpdateInternal(lastTime);

            if (mainTarget == null)
            {
                hitTargets_.Clear();
                // Warriors are queried at the current position with a zero impact size. Execute
                // runs whenever the query returns anyone, even when all of them were already hit
                // and hitTargets_ is left empty.
                Warrior[] targets = targetArmy_.GetAOETargets(warrior, currentX, currentY, 0f, 0f, config);
                if (targets.Length > 0) {
                    foreach (Warrior target in targets) {
                        if (TryToHit(target)) {
                            hitTargets_.Add(target);
                        }
                    }
                    this.Execute();
                }
            }
        }

        /// <summary>
        /// Records the warrior and returns true the first time it is seen in this launch; later
        /// checks return false.
        /// </summary>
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
