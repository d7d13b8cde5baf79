/*
 * Confirmation frame for an equipment evolve. EquipInformationFrame fills EquipGid and EquipLevel
 * when it sends the upgrade request, and Active plays the level-up sound before asking the wrapper
 * to run InitUI.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Confirmation shown after an equipment evolve request; EquipGid and EquipLevel hold the gid
    /// and level from before the upgrade.
    /// </summary>
    class EquipEvolveConfirmFrame : GUIFrame
    {
        /// <summary>
        /// Static and overwritten on each upgrade request, so it reflects the most recent one.
        /// </summary>
        public static int EquipGid;

        public static int EquipLevel;

        public EquipEvolveConfirmFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
        }

        /// <summary>
        /// This static initializer runs before any instance is built, so its null never overwrites
        /// the constructor's assignment, even though it is declared after the constructor.
        /// </summary>
        public static EquipEvolveConfirmFrame Instance = null;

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

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xMsg = msg as XGUIMsg;
            if (xMsg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            App.Sound.Play(AudioResources.levelup);
            CallWapperFunction("InitUI");
        }
    }
}
