using System;
using UnityEngine;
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
        #endregion

        public WeaponAction()
        {
            bullet = new Bullet();
            
        }

        public float ScreenX
        {
            get { return evy.ࡦ.EngineToScreenX(startX); }
        }
        public float ScreenY
        {
            get { return evy.ࡦ.EngineToScreenY(startY); }
        }
        public virtual float TargetX
        {
            // With no target every target value falls back to zero.
            get { return ewa != null ? ewa.ࡌ : 0f; }
        }
        public virtual float TargetY
        {
            get { return ewa != null ? ewa.ࡹ : 0f; }
        }
        public virtual float WorldX
        {
            get { return evy.ࡦ.EngineToWorldX(startX); }
        }
        public virtual float WorldZ
        {
            get{ return evy.ࡦ.EngineToWorldZ(startY);}
        }
        public virtual float TargetHeight
        {
            get { return ewa != null ? ewa.ࢵ : 0f; }
        }
        public virtual float TargetRadius
        {
            get { return ewa != null ? ewa.ghq : 0f; }
        }
        public Bullet BulletLogic
        {
            get { return bullet; }
        }

        public SpellConfig Config
        {
            get { return config; }
        }

        protected override void StartInternal()
        {
            base.StartInternal();
            currentX = startX;
            currentY = startY;
            speedX = speedY = 0f;
            damageRate = 1f;
            bullet.Initiate(evy, config);
        }

        /** 是否应当继续反跳 */
        protected override bool PreviewFinish()
        {
            // With a null target there is nothing to bounce from, so the action finishes.
            if (this.bounceCount < config.ezs && ewa != null)
            {
                Warrior nextTarget = null;
                switch (this.config.ࣂ)
                {
                    case SpellConfig.BounceType.straight:
                    nextTarget = ewa.GetBackwardNearestFriend(config.ezt);
                        break;
                    case SpellConfig.BounceType.random:
                    nextTarget = ewa.GetRandomFriend(config.ezt, true);
                        break;
                }
                if (nextTarget != null)
                {
                    this.Bounce(nextTarget);
                    // False keeps the action alive for the bounce. True finishes it once
                    // bounceCount reaches ezs or no next target is found.
                    return false;
                }
            }
            return true;
        }
        protected override void OnFinished()
        {
            bounceCount = 0;
            startX=startY = 0;
            // Config is cleared here, so a new one must be assigned before the next start, or
            // PreviewFinish and Execute will read null.
            config = null;
            heading = 0;
            base.OnFinished();
        }


        /** 将效果从当前目标反弹给下一个目标 */
        private void Bounce(Warrior nextTarget)
        {
            bounceCount++;
            // The next strike starts from the current target, so this position must be read before
            // slot 0 is replaced.
            startX = ewa.ࣉ;
            startY = ewa.gic;
            this.ࢳ.Set(0, nextTarget);
            damageRate *= config.ezu;
            this.Restart();
        }

        protected override void UpdateInternal(float deltaTime)
        {
            base.UpdateInternal(deltaTime);
            currentX += speedX * deltaTime;
            currentY += speedY * deltaTime;
        }
        protected override void Execute()
        {
             if(config.ࢅ!=null&&!ࢳ.ࠔ){
                 CompactArray<Warrior> splashTargets = null;
                 for (int i = 0, length = ࢳ.ghe; i < length; i++)
                 {
                     Warrior target = ࢳ.Get(i);
                     // Splash is gathered only when the hit reports success, the splash radius ezz
                     // is positive and the target passes ࠃ.
                     if (bullet.Execute(target, damageRate)&& config.ezz > 0 && target.ࠃ)
                     {
                         Warrior[] friends = target.GetRoundFriends(config.ezz);
                         if (friends.Length > 0)
                         {
                             if (splashTargets == null)
                                 splashTargets = new CompactArray<Warrior>();
                             foreach (Warrior item in friends)
                             {
                                 // Contains keeps an ally next to two hit targets from being
                                 // splashed twice in one strike.
                                 if(!item.ࢫ&&!splashTargets.Contains(item))
                                     splashTargets.Add(item);
                             }
                         }
                     }
                         
                 }
                 // Splash runs only after every main target has been hit, so it never comes
                 // between two main hits.
                 if (splashTargets != null)
                 {
                     for (int i = 0, length = splashTargets.ghe; i < length; i++)
                     {
                         Warrior item=splashTargets.Get(i);
                         // Splash uses half of the current damageRate, so a rate of 0.8 gives 0.4
                         // to each splashed ally.
                         bullet.Execute(item, damageRate * 0.5f);
                     }
                 }
             }
        }
    }
}
