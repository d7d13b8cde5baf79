/*
 * Gem inlay screen for the static mEquip that registers no handlers of its own. Active fills all
 * tables on the EquipInlayFrameWapper component and then asks the wrapper to hide the other table.
 * DeActive re-enables all tables before base deactivation.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Gem inlay screen; mEquip is the equipment to work on.
    /// </summary>
    class EquipInlayFrame : GUIFrame
    {
        public static com.zenmera.highlordserver.proto.view.PBViewEquip mEquip;
      
        public EquipInlayFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
        }

        /// <summary>
        /// This static initializer runs before any instance is constructed, so its null never
        /// replaces the constructor's assignment.
        /// </summary>
        public static EquipInlayFrame Instance = null;

        public static int ࡈ;

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)  
        {
            base.RegisterHandlers(msgMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
        }

        public override void Active()
        {
            base.Active();
            rootObject.GetComponent<EquipInlayFrameWapper>().InitAllTables();
            CallWapperFunction("HideOtherTable");
        }

        public override void DeActive()
        {
            // With no root object, DeActive returns before base.DeActive as well, so the base
            // deactivation is skipped entirely.
            if (null == rootObject)
            {
                return;
            }
            rootObject.GetComponent<EquipInlayFrameWapper>().EnableAllTable();
            base.DeActive();

        }
    }
}
