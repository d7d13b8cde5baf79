/*
 * Moves a warrior horizontally toward its main target at a fixed speed while it is in the rushing
 * state. The rush stops when the warrior reaches the target's front area or when the target goes
 * inactive.
 */
using VALRORIO;
using VALRORIO.Actions;
using VALRORIO.Utils;

namespace VALRORIO.Actions {
  public class RushAction : WeaponAction {
    internal float speed;

    public RushAction() {
    }

    protected override void StartInternal() {
      base.StartInternal();
      float distance = this.mainTarget.GetDistanceX(this.warrior);
      // The wait is the travel time: a distance of 6 at speed 3 gives 2 seconds. The sign of
      // speedX follows the warrior's side.
      this.wait = distance / this.speed;
      speedX = warrior.isOwnSide ? this.speed : -this.speed;
      warrior.SetState(Warrior.State.rushing);
    }

    protected override void OnFinished() {
      this.speed = 0f;

      // Only a warrior that is still active and still rushing is moved on to its next state.
      if (warrior.IsActive && warrior.IsRushing) {
        warrior.StartNextState();
      }
      base.OnFinished();
    }

    protected override void UpdateInternal(float lastTime) {
      base.UpdateInternal(lastTime);

      if (!warrior.IsActive) {
        Finish();
        return;
      }

      this.warrior.x += speedX * lastTime;

      // Finish
      if (Army.IsInFrontArea(this.warrior, this.mainTarget, this.warrior.army.followHitAdjustDistance, 0f)) {
        // If the target is rushing back at this warrior, its wait is zeroed too, so both rushes
        // end on contact.
        if (this.mainTarget.IsRushing) {
          RushAction action = this.mainTarget.GetAction<RushAction>();
          if (action != null && action.mainTarget == this.warrior) {
            action.wait = 0;
          }
        }

        // A zero wait lets the base Update end the action through its duration check.
        wait = 0f;
      } else if (!this.mainTarget.IsActive) {
        Finish();
      }
    }

  }
}
