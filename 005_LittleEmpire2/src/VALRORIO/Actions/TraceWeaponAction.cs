/*
 * A homing projectile that aims at the main target's position at launch. If that target has died
 * by the time the start delay ends, it switches to the first candidate the config finds.
 */
using System;
using VALRORIO;
using VALRORIO.Utils;

namespace VALRORIO.Actions
{
    public class TraceWeaponAction :WeaponAction {
        public TraceWeaponAction() {
        }

        protected override void StartInternal() {
            base.StartInternal();
            
            CalculateSpeeds();
        }

        protected override bool CanStartAction() {
            // If no replacement is found, or the replacement is also dead, returning false makes
            // Update finish the action without starting it.
            if (mainTarget.IsDead) {
                Warrior[] findTargets = config.FindTraceTargets(warrior);
                if (findTargets != null) {
                    this.mainTarget = findTargets[0];
                    hitTargets_.Clear();
                    hitTargets_.Add(this.mainTarget);
                }
            }

            return !mainTarget.IsDead;
        }

        private void CalculateSpeeds() {
            float dx = mainTarget.x - currentX;
            float dy = 0;
            // Flying targets are approached level, with no vertical speed.
            if (!mainTarget.IsFlying) {
                dy = mainTarget.y - currentY;
            }

            // Flight time uses only the horizontal distance and is capped at 3 seconds: dx 12 at
            // moveSpeed 2 gives 6, capped to 3, so speedX is 4.
            this.wait = Math.Abs(dx) / this.config.moveSpeed;
            if (this.wait > 3f) {
              this.wait = 3f;
            }

            this.speedX = this.wait > 0f ? dx / this.wait : 0f;
            this.speedY = this.wait > 0f ? dy / this.wait : 0f;
        }
  }
}
