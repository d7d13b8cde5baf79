/*
 * Tips frame that shows an enemy hero's stats scaled by a shared level. Callers set the static
 * WarriorIDs and WarriorLevel and then activate the frame. Active calls ShowInfo, which looks up
 * the hero config by gid, computes each stat and hands the values to the
 * EmenyWarriorTipsFrameWrapper component on the root object. Nothing is shown when the config or
 * the root object is missing.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Tips panel showing an enemy hero's stats at the level held in WarriorLevel.
    /// </summary>
    class EnemyWarriorTipsFrame : GUIFrame
    {
        /// <summary>
        /// Static and shared, so it persists between openings; at 0 every growth term drops out and
        /// only the base stats are shown.
        /// </summary>
        public static int WarriorLevel = 0;

        /// <summary>
        /// Static handle to the latest constructed frame.
        /// </summary>
        public static EnemyWarriorTipsFrame Instance = null;

        public EnemyWarriorTipsFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmj = false;
            dmk = false;
        }
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        public override void Active()
        {
            base.Active();
            // Stats are recomputed on every activation, so a changed WarriorIDs or WarriorLevel
            // takes effect at the next opening.
            ShowInfo();
        }

        /// <summary>
        /// Only gId is read from this; set it before activating the frame.
        /// </summary>
        public static SelectCharacterIDs WarriorIDs = new SelectCharacterIDs(0L, 0);

        /// <summary>
        /// Each stat is base plus growth times WarriorLevel; base 100 with growth 12 at WarriorLevel 5
        /// gives 160.
        /// </summary>
        public void ShowInfo()
        {
            PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(WarriorIDs.gId, 0);

            // Skips the update when the gid has no config or the frame has no root object yet,
            // which leaves the panel as it was.
            if (warriorConf != null && null != rootObject)
            {
                rootObject.GetComponent<EmenyWarriorTipsFrameWrapper>().SetInfo(
                    warriorConf.hero.baseHp + warriorConf.hero.hpGrow * WarriorLevel,
                    warriorConf.hero.baseAttack + warriorConf.hero.attackGrow * WarriorLevel,
                    warriorConf.hero.baseAp + warriorConf.hero.apGrow * WarriorLevel,
                    warriorConf.hero.basePhysicalArmor + warriorConf.hero.physicalArmorGrow * WarriorLevel,
                    warriorConf.hero.baseMagicArmor + warriorConf.hero.magicArmorGrow * WarriorLevel,
                    0);
            }
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xMsg = msg as XGUIMsg;
            if (xMsg == null)
            {
                return;
            }
        }
    }
}
