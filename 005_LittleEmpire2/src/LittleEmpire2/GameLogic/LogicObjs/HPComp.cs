/*
 * Shows a battle unit's floating combat text and its HP bar. Damage, heal, miss, buff, skill and
 * stat messages are queued as HPItem entries, and Update releases one at most about every 0.1
 * seconds to a label container shared by all units. Initiate must run before OnResLoaded, which
 * subscribes to the warrior's HP changes, creates the shared static label and bar containers on
 * first use, and finds the unit's EffectComp for head height. The HP bar item is created on the
 * first HP change and destroyed with the component.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.GameState;

using VALRORIO;
using LittleEmpire2;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// One queued floating message: its text, how it should be styled, the damage type, and the
    /// miss flag passed on to the label container.
    /// </summary>
    public class HPItem
    {
        public VALRORIO.DamageType mt;
        public string strHp;
        public EHPShowType mHPShowType;
        public bool mbMiss;

        public HPItem(string strHp, EHPShowType showType, VALRORIO.DamageType mt, bool bMiss)
        {
            this.mHPShowType = showType;
            this.strHp = strHp;
            this.mt = mt;
            this.mbMiss = bMiss;
        }
    }

    /// <summary>
    /// Registered under the Turret component id. EffectComp fetches it by that id to hide the bar.
    /// </summary>
    public class HPComp : LogicObjComp
    {
        /// <summary>
        /// Both containers are static, so every HPComp instance shares them. Whichever instance
        /// loads first creates them.
        /// </summary>
        public static GameObject m_CacheHPLabelContainer;

        public static GameObject m_CacheHPProgressBarContainer;

        public static int m_HpProgressBarIndexer;

        public static bool m_bShowHP = true;
        
        /// <summary>
        /// Kept separately from the queue length. Update keeps running while either this count or
        /// the queue is non-zero.
        /// </summary>
        private int m_hpItemsCount;

        private EffectComp m_effectComp;

        private GameObject m_MainCamera;

        private float mTimer = 0;
        
        private float m_hpBarOffsetY = 0.3f;

        private float m_hpInternalY = 0.1f;

        private GameObject m_hpProgressBarItem;

        private Warrior m_warrior;

        private HPTextContainerWrapper m_hpMsgContainer;

        private HPProgressBarContainerWrapper m_hpProgressBarContainer;

        private Queue<HPItem> mItems = new Queue<HPItem>();

        /// <summary>
        /// Each Show method drops the oldest item when more than three are queued. The queue
        /// therefore holds at most four items after any enqueue.
        /// </summary>
        private int maxItemsCount = 3;

        /// <summary>
        /// Minimum seconds between two floating labels.
        /// </summary>
        private float mInternaldTimer = 0.1f;

        /// <summary>
        /// Total width of the random horizontal jitter. Labels shift by up to 0.25 either side.
        /// </summary>
        private float m_hpbarAmplitude = 0.5f;
        
        public override int CompID
        {
            get { return LogicObjCompID.Turret; }
        }

        /// <summary>
        /// Must be called before the model loads, since OnResLoaded and OnDestoryInternal both use
        /// m_warrior.
        /// </summary>
        public void Initiate(Warrior warrior)
        {
            m_warrior = warrior;
            m_MainCamera = GameObject.Find("Main Camera");
        }
        
        void Update()
        {
            if (mItems.Count == 0 && m_hpItemsCount == 0)
                return;

            // The timer accumulates frame time until it reaches 0.1. Then one label is shown and
            // the timer resets, so labels are spaced by 0.1 seconds plus part of a frame.
            if (mTimer < mInternaldTimer)
            {
                mTimer += Time.deltaTime;
            }
            else
            {
                if (mItems.Count > 0)
                {
                    ShowOneLabelMessage();
                }

                mTimer = 0;
            }
        }

        protected override void OnDestoryInternal()
        {
            if (null != m_hpProgressBarItem)
            {
                GameObject.Destroy(m_hpProgressBarItem);
                m_hpProgressBarItem = null;
            }
            // Removing a handler that was never added, as for ghosts, is harmless for a C# event.
            m_warrior.OnDeltaHp -= OnDeltaHp;
        }

        //---------------------------------- Actions ----------------------------------------
        protected override void OnResLoaded(GameObject resObj)
        {
            base.OnResLoaded(resObj);

            // Ghost warriors get no HP-change handler, so they show no damage numbers or bar
            // updates from HP events.
            if (!m_warrior.IsGhost)
            {
                m_warrior.OnDeltaHp += OnDeltaHp;
            }
            
            if (null == m_CacheHPLabelContainer)
            {
                m_CacheHPLabelContainer= (GameObject.Instantiate(App.Resource.LoadRes("HPTextContainer")) as GameObject);
            }

            if (null == m_CacheHPProgressBarContainer)
            {
                m_CacheHPProgressBarContainer = (GameObject.Instantiate(App.Resource.LoadRes("HPProgressBarContainer")) as GameObject);
            }
            
            m_hpMsgContainer = m_CacheHPLabelContainer.GetComponent<HPTextContainerWrapper>();
            m_effectComp = Owner.GetComp(LogicObjCompID.Buff) as EffectComp;
            m_hpProgressBarContainer = m_CacheHPProgressBarContainer.GetComponent<HPProgressBarContainerWrapper>();
        }

        /// <summary>
        /// Only warriors facing left update the HP bar, and only while alive. Every HP change still
        /// queues a floating number.
        /// </summary>
        private void OnDeltaHp(VALRORIO.Warrior attacker, int skillConfId, float deltaHP, VALRORIO.DamageType mt)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            // Casting to int truncates the magnitude. For example, -12.7 becomes 12, and -0.4
            // becomes 0, which ShowHP then drops.
            int iDeltaHP = (int)System.Math.Abs(deltaHP);

            EHPShowType showType;

            if ( m_warrior.FacingLeft )
            {
                if (!m_warrior.IsDead)
                {
                    ShowHpChangeInProgressBar((int)System.Math.Abs(m_warrior.Hp), iDeltaHP, (int)m_warrior.MaxHp, (deltaHP > 0));
                }
            }
            if (deltaHP > 0)
            {
                showType = attacker.FacingLeft ? EHPShowType.eIncreaseHpByWarrior : EHPShowType.eIncreaseHpByHero;
            }
            else
            {
                // Damage from a unit on the same side always uses the hero style. Otherwise the
                // attacker's facing picks the warrior or the hero style, and heals follow the same
                // facing rule.
                showType = m_warrior.isOwnSide == attacker.isOwnSide ? EHPShowType.eDecreaseHpByHero : ( attacker.FacingLeft ? EHPShowType.eDecreaseHpByWarrior : EHPShowType.eDecreaseHpByHero );
            }

            ShowHP(iDeltaHP, showType, mt);
        }
        //------------------------------ DATA MODIFICATTIONS -----------------------------------

        public void ShowMiss()
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            // The miss text comes from the multilanguage table and is marked as a miss. It adds
            // two to the pending count, unlike the other Show methods, which add one.
            if (mItems.Count > maxItemsCount)
            {
                mItems.Dequeue();
                --m_hpItemsCount;
            }
            
            mItems.Enqueue(new HPItem(App.Multilanguage.GetMutiText("attribute_013"), EHPShowType.eMiss, VALRORIO.DamageType.Normal, true));
            m_hpItemsCount += 2;
        }

        /// <summary>
        /// Shows the localized name of the changed stat, styled as good when value is positive and
        /// bad when it is zero or negative.
        /// </summary>
        public void ShowAddEffect(VALRORIO.AbilityType abilityType, float value)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            EHPShowType showType;
            // A positive value is shown as a good effect.
            if (value > 0)
            {
                showType = EHPShowType.eGoodEffectAdd;
            }
            else
            {
                showType = EHPShowType.eBadEffectAdd;
            }

            if (mItems.Count > maxItemsCount)
            {
                mItems.Dequeue();
                --m_hpItemsCount;
            }
            string strAbility = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(abilityType).nameId);

            mItems.Enqueue(new HPItem(strAbility, showType, VALRORIO.DamageType.Normal, true));
            ++m_hpItemsCount;
        }

        public void ShowHpChangeInProgressBar(int curHp, int deltaHP, int maxHp, bool bGetHp)
        {
            // The bar item is created lazily from the shared container and anchored above the
            // owner at head height plus 0.3.
            if (m_hpProgressBarItem == null)
            {
                m_hpProgressBarItem = m_hpProgressBarContainer.NewHpBarItem();

                m_hpProgressBarItem.GetComponent<HPProgressHelper>().
                    SetOwner(Owner.transform, Vector3.up * (m_effectComp.GetHeadEffectY() + m_hpBarOffsetY),m_warrior.isOwnSide );
            }
            
            m_hpProgressBarContainer.ShowHp(m_MainCamera.transform, curHp, deltaHP, maxHp, bGetHp, m_hpProgressBarItem);
        }

        /// <summary>
        /// Passing current 0 of max 1 with no change draws an empty bar.
        /// </summary>
        public void HpProgressToZero()
        {
            ShowHpChangeInProgressBar(0, 0, 1, false);
        }

        public void HideHPProgressBarImmediately()
        {
            if (null != m_hpProgressBarItem)
                m_hpProgressBarItem.SetActive(false);
        }
        /// <summary>
        /// The EffectComp is looked up again if it was missing at load. Label Y is the head effect
        /// height plus 0.1, an absolute height not added to the owner's Y. Z is moved 0.1 toward
        /// the negative side of the owner.
        /// </summary>
        private void ShowOneLabelMessage()
        {
            HPItem hp = mItems.Dequeue();
            --m_hpItemsCount;
            if (null == m_effectComp)
            {               
                m_effectComp = Owner.GetComp(LogicObjCompID.Buff) as EffectComp;
            }

            Vector3 pos = new Vector3(Owner.GameObj.transform.position.x + (Random.value - 0.5f)* m_hpbarAmplitude, m_effectComp.GetHeadEffectY() + m_hpInternalY, Owner.GameObj.transform.position.z - 0.1f);
             
            m_hpMsgContainer.ShowHp(pos, m_MainCamera.transform,hp.strHp, hp.mHPShowType,hp.mt,hp.mbMiss);
        }

        public void ShowBuff(string buffName)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            if (mItems.Count > maxItemsCount)
            {
                mItems.Dequeue();
                --m_hpItemsCount;
            }
            mItems.Enqueue(new HPItem(buffName, EHPShowType.eBuff, VALRORIO.DamageType.Normal, true));
            ++m_hpItemsCount;
        }

        public void ShowSkill(string skillName)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            if (mItems.Count > maxItemsCount)
            {
                mItems.Dequeue();
                --m_hpItemsCount;
            }
            mItems.Enqueue(new HPItem(skillName, EHPShowType.eSkill, VALRORIO.DamageType.Normal, true));
            ++m_hpItemsCount;
        }

        private void ShowHP(int hp, EHPShowType showType, VALRORIO.DamageType mt)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            // Zero-sized HP changes are not shown, including heals or hits truncated to zero.
            if (hp == 0)
            {
                return;
            }

            if (mItems.Count > maxItemsCount)
            {
                mItems.Dequeue();
                --m_hpItemsCount;
            }
            mItems.Enqueue(new HPItem(hp.ToString(), showType, mt,false));
            ++m_hpItemsCount;
        }
    }
}
