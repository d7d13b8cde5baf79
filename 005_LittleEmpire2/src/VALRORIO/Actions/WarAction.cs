/*
 * The base class for timed battle actions. Start fills hitTargets_, binds the acting warrior, runs
 * StartInternal and registers the action with that warrior. Update then counts down startWait,
 * checks CanStartAction once, advances duration through UpdateInternal, and calls Execute
 * according to executeType until duration reaches wait. Finish asks PreviewFinish, which
 * subclasses use to veto; then OnFinished resets the shared fields, raises OnFinish and marks the
 * action finished.
 */
using System.Collections.Generic;
using VALRORIO.Actions;
using VALRORIO.Utils;

namespace VALRORIO.Actions {
  public abstract class WarAction {
    public delegate void RunHandler();
    internal ExecuteType executeType;
    /// <summary>
    /// The delay before the action starts; 0 means it starts on the first Update.
    /// </summary>
    internal float startWait;
    /// <summary>
    /// The length in seconds that duration is compared against; -1 keeps the action running until
    /// it is finished some other way.
    /// </summary>
    internal float wait;
    internal bool finished;
    protected Warrior warrior;
    /// <summary>
    /// The seconds elapsed since the start delay ended, advanced by UpdateInternal.
    /// </summary>
    protected float duration;
    protected Warrior mainTarget;
    private RunHandler onRestart_;
    private RunHandler onFinish_;
    private float lastTime;
    private int flag;
    protected CompactArray<Warrior> hitTargets_ = new CompactArray<Warrior>();

    protected WarAction() {
    }

    public event RunHandler OnRestart {
      add {
        onRestart_ += value;
      }
      remove {
        onRestart_ -= value;
      }
    }

    public event RunHandler OnFinish {
      add {
        onFinish_ += value;
      }
      remove {
        onFinish_ -= value;
      }
    }

    /// <summary>
    /// Progress is duration over wait, so 0.5 into a 2-second wait gives 0.25, and a zero wait
    /// counts as complete. The setter moves duration to that fraction of wait.
    /// </summary>
    public float rate {
      get {
        if (this.wait == 0f) {
          return 1f;
        } else {
          return this.duration / this.wait;
        }
      }
      set {
        this.duration = wait * value;
      }
    }

    public Warrior attacker {
      get {
        return this.warrior;
      }
    }

    public bool isFinished {
      get {
        return this.finished;
      }
    }

    public ExecuteType getExecuteType {
      get {
        return this.executeType;
      }
    }

    public float getWait {
      get {
        return this.wait;
      }
    }

    public float getLastTime {
      get {
        return this.lastTime;
      }
      set {
        this.lastTime = value;
      }
    }

    public Warrior getMainTarget {
      get {
        return this.mainTarget;
      }
    }

    public int customFlag {
      get {
        return this.flag;
      }
      set {
        this.flag = value;
      }
    }

    // the unique function to expose to API to start action
    // target is mainTarget after invoke the function. Targets includes hitTargets and maintarget
    public void Start(Warrior warrior, Warrior target) {
      hitTargets_.Clear();
      if (target != null) {
        hitTargets_.Add(target);
      }

      Start(warrior);
    }

    // the unique function to expose to API to start action
    public void Start(Warrior warrior, IEnumerable<Warrior> targets) {
      hitTargets_.Clear();
      if (targets != null) {
        hitTargets_.AddRange(targets);
      }
      Start(warrior);
    }

    public void Start(Warrior warrior) {
      this.warrior = warrior;
      StartInternal();
      warrior.AddAction(this);
    }

    protected virtual bool CanStartAction() {
      return true;
    }
    
    // sub classes must call base function to calculate themselves information
    protected virtual void StartInternal() {
      this.duration = 0f;
      this.finished = false;
      // The first hit target becomes the main target, so Restart reads it again from the list.
      this.mainTarget = hitTargets_.Get(0);
    }
    
    internal void Finish() {
      if (PreviewFinish()) {
        OnFinished();
      }
    }

    protected virtual bool PreviewFinish() {
      return true;
    }

    // sub classes must call OnFinished in base class to reset the action in the end
    protected virtual void OnFinished() {
      this.startWait = 0f;
      this.wait = 0f;
      this.duration = 0;
      this.executeType = ExecuteType.OnFinished;
      hitTargets_.Clear();
      this.mainTarget = null;
      // The handlers run before finished is set, so during OnFinish the action still reports that
      // it is not finished. The handlers are not cleared.
      if (onFinish_ != null) {
        onFinish_();
      }

      finished = true;
    }

    // call OnRestart event
    protected void Restart() {
      StartInternal();
      if (onRestart_ != null) {
        onRestart_();
      }
    }

    // update the action and call UpdateInternal and Execute in UpdateInternal
    public void Update(float dt) {
      if (this.finished) {
        return;
      }

      // A negative startWait means the start phase is over and this block is skipped. The tick
      // that first takes it below zero performs the one CanStartAction check.
      if (this.startWait >= 0) {
        this.startWait -= dt;
        if (this.startWait >= 0) {
          return;
        } else {
          if (CanStartAction()) {
            this.warrior.FireStartAction(this);
          } else {
            Finish();
            return;
          }
        }
      }

      this.lastTime = dt;
      // The whole-second count from before this tick's advance is kept for the PerSecond check.
      int seconds = (int)(this.duration);
      UpdateInternal(dt);

      switch (this.executeType) {
      case ExecuteType.PerSecond: {
          // This fires when duration crosses a whole second, e.g. from 0.9 to 1.1. A step that
          // crosses several seconds still fires only once.
          if (seconds != (int)this.duration) {
            Execute();
          }
          break;
        }
      case ExecuteType.Always: {
          Execute();
          break;
        }
      default: {
          break;
        }
      }

      // An OnFinished-type action executes exactly once here, just before it finishes.
      if (this.wait != -1 && this.duration >= this.wait) {
        if (this.executeType == ExecuteType.OnFinished) {
          Execute();
        }
        Finish();
      }
    }

    protected virtual void UpdateInternal(float dt) {
      this.duration += dt;
    }

    protected virtual void Execute() {
    }
  }
}
