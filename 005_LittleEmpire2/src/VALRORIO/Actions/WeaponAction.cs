/*
 * Handles a weapon hit that can bounce from target to target. Each run applies the bullet's damage
 * to the hit targets, and nearby friends of those targets take half-strength splash. When the
 * action would finish, it looks for a next target near the current one and restarts from there.
 * Each bounce moves the launch point to the previous target and multiplies the damage rate by the
 * configured bounce power. StartInternal prepares the bullet from config, so config must be set
 * before each start.
 */
using System;
using VALRORIO.Utils;
using VALRORIO.Configs;

namespace VALRORIO.Actions
{
    /** 武器动作的特点：击中第一个敌人后如果期望继续伤害其他敌人则可以反弹 */
    public class WeaponAction : WarAction
    {
        #region 内部成员
        /** 武器配置 */
        internal VALRORIO.Configs.SpellConfig config;
        /** 起始x坐标 */
        internal float startX;
        /** 起始y坐标 */
        internal float startY;
        internal float heading;
        /** 在场景中移动的速度 */
        protected float speedX;
        protected float speedY;
        protected float currentX;
        protected float currentY;

        /** 攻击逻辑 */
        internal Bullet bullet;

        /** 本次反弹过后的伤害衰减比率 */
        protected float damageRate = 1;
        /** 已经反弹的次数 */
        protected int bounceCount = 0;
        /** 穿透时间 */
        internal float penetrateTime;
        #endregion

        /// <summary>
        /// The bullet is created once per instance and is re-initiated with the current warrior and
        /// config in StartInternal.
        /// </summary>
        public WeaponAction()
        {
            bullet = new Bullet();
            
        }

        /// <summary>
        /// Screen and world positions come from startX and startY, not currentX and currentY, so
        /// after a bounce they report the previous target's position as the launch point.
        /// </summary>
        public float ScreenX
        {
            get { return warrior.battle.EngineToScreenX(startX); }
        }
        public float ScreenY
        {
            get { return warrior.battle.EngineToScreenY(startY); }
        }
        /// <summary>
        /// Every target property returns 0 when there is no main target, instead of throwing.
        /// </summary>
        public virtual float TargetX
        {
            get { return mainTarget != null ? mainTarget.ScreenX : 0f; }
        }
        public virtual float TargetY
        {
            get { return mainTarget != null ? mainTarget.ScreenY : 0f; }
        }
        public virtual float WorldX
        {
            get { return warrior.battle.EngineToWorldX(startX); }
        }
        public virtual float WorldZ
        {
            get{ return warrior.battle.EngineToWorldZ(startY);}
        }
        public virtual float TargetWorldX
        {
            get { return mainTarget != null ? mainTarget.WorldX : 0f; }
        }
        public virtual float TargetWorldZ
        {
            get { return mainTarget != null ? mainTarget.WorldZ : 0f; }
        }
        public virtual float TargetHeight
        {
            get { return mainTarget != null ? mainTarget.ScreenHeight : 0f; }
        }
        public virtual float TargetRadius
        {
            get { return mainTarget != null ? mainTarget.halfWidth : 0f; }
        }
        public Bullet BulletLogic
        {
            get { return bullet; }
        }

        public SpellConfig Config
        {
            get { return config; }
        }

        /// <summary>
        /// Position goes back to the launch point with zero speed, so motion from an earlier run
        /// does not carry over.
        /// </summary>
        protected override void StartInternal()
        {
            base.StartInternal();
            currentX = startX;
            currentY = startY;
            speedX = speedY = 0f;
            bullet.Initiate(warrior, config);
        }

        /** 是否应当继续反跳 */
        protected override bool PreviewFinish()
        {
            // Bouncing is considered only while fewer than config.bounceCount bounces have
            // happened. With a bounceCount of 2, the hit can bounce at most twice.
            if (this.bounceCount < config.bounceCount && mainTarget != null)
            {
                Warrior nextTarget = null;
                // A bounce type other than straight or random leaves nextTarget null, so the
                // action finishes without bouncing.
                switch (this.config.bounceType)
                {
                    case SpellConfig.BounceType.straight:
                    nextTarget = mainTarget.GetBackwardNearestFriend(config.bounceRadius);
                        break;
                    case SpellConfig.BounceType.random:
                    nextTarget = mainTarget.GetRandomFriend(config.bounceRadius, true);
                        break;
                }
                if (nextTarget != null)
                {
                    this.Bounce(nextTarget);
                    // False keeps the action alive for the bounce. True finishes it once
                    // bounceCount reaches config.bounceCount or no next target is found.
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Resetting damageRate and bounceCount lets the next run start at full damage. Config
        /// becomes null, so a new config must be assigned before the action runs again.
        /// </summary>
        protected override void OnFinished()
        {
            bounceCount = 0;
            damageRate = 1f;
            startX=startY = 0;
            config = null;
            heading = 0;
            base.OnFinished();
        }


        /** 将效果从当前目标反弹给下一个目标 */
        private void Bounce(Warrior nextTarget)
        {
            bounceCount++;
            // The next leg starts from the target that was just hit.
            startX = mainTarget.x;
            startY = mainTarget.y;
            this.hitTargets_.Set(0, nextTarget);
            // Decay compounds: with a bouncePower of 0.8, the rate is 0.8 after the first bounce
            // and 0.64 after the second.
            damageRate *= config.bouncePower;
            this.Restart();
        }

        protected override void UpdateInternal(float deltaTime)
        {
            base.UpdateInternal(deltaTime);
            // Linear motion: a speedX of 10 and a deltaTime of 0.1 add 1 to currentX per update.
            currentX += speedX * deltaTime;
            currentY += speedY * deltaTime;
        }
        protected override void Execute()
        {
             if(config.effectsConfig!=null&&!hitTargets_.Empty){
                 CompactArray<Warrior> splashTargets = null;
                 for (int i = 0, length = hitTargets_.Count; i < length; i++)
                 {
                     Warrior target = hitTargets_.Get(i);
                     // Splash is gathered only when the hit reports success, the splash radius
                     // is positive and the target IsCountable.
                     if (bullet.Execute(target, damageRate)&& config.splashRadius > 0 && target.IsCountable)
                     {
                         Warrior[] friends = target.GetRoundFriends(config.splashRadius);
                         if (friends.Length > 0)
                         {
                             if (splashTargets == null)
                                 splashTargets = new CompactArray<Warrior>();
                             foreach (Warrior item in friends)
                             {
                                 // Contains keeps a warrior that is near several hit targets from
                                 // being listed, and damaged, more than once.
                                 if(item.IsCountable&&!splashTargets.Contains(item))
                                     splashTargets.Add(item);
                             }
                         }
                     }
                         
                 }
                 if (splashTargets != null)
                 {
                     for (int i = 0, length = splashTargets.Count; i < length; i++)
                     {
                         Warrior item=splashTargets.Get(i);
                         // Splash damage uses half the current rate, so after two bounces at 0.8
                         // power it is 0.32.
                         bullet.Execute(item, damageRate * 0.5f);
                     }
                 }
             }
        }
    }
}
