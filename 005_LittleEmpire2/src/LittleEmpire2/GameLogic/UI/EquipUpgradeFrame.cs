/*
 * Hosts the equipment upgrade panel, whose wrapper component builds its tables on Active. The
 * level change is sent as one batched request: m_OriginLevel and m_ChangeViewPbEquip hold the
 * starting level and the edited equipment, and this class reads them but does not assign them.
 * While m_IsNeedEnhance is true, DeActive sends one request carrying the final level and the
 * number of levels gained. DeActive then re-enables the wrapper's tables, resets the per-visit
 * state and refreshes the equipment frame if it is open.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipUpgradeFrame : GUIFrame
    {
        public static EquipUpgradeFrame Instance = null;
        /// <summary>
        /// Reset to 0 by DeActive once the root object exists, so a reopened frame starts without a
        /// stored time.
        /// </summary>
        public long m_LastCanEnhanceTime = 0;
        public static PBViewEquip m_ViewPbEquip;
        /// <summary>
        /// The equipment the information screen sent here; the wrapper selects it once, then
        /// clears it.
        /// </summary>
        public long equipID;
        public PBViewEquip m_ChangeViewPbEquip;
        /// <summary>
        /// True while a level change is waiting to be sent; DeActive sends it and
        /// SendEquipEnhanceRequest clears it.
        /// </summary>
        public bool m_IsNeedEnhance = false;
        public int m_OriginLevel = 0;

        public EquipUpgradeFrame(int id) : base(id)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
        }

        public void SendEquipEnhanceRequest()
        {
            // The second argument is the final level and the third the levels gained since the
            // frame opened: with origin 5 and final level 8 it sends 8 and 3.
            HttpItemSender.SendEquipEnhanceRequset(m_ChangeViewPbEquip.id,
                m_ChangeViewPbEquip.level, m_ChangeViewPbEquip.level - m_OriginLevel);
            // Cleared through the static Instance, the most recently constructed frame.
            Instance.m_IsNeedEnhance = false;
        }

        public override void Active()
        {
            base.Active();
            rootObject.GetComponent<EquipUpgradeFrameWrapper>().InitAllTables();
        }

        public override void DeActive()
        {
            // The pending request goes out before the rootObject check, so it is sent even when
            // the early return below skips the rest of the teardown.
            if (m_IsNeedEnhance)
            {
                SendEquipEnhanceRequest();
            }

            if (null == rootObject)
            {
                return;
            }

            rootObject.GetComponent<EquipUpgradeFrameWrapper>().EnableAllTable();
            base.DeActive();
            m_LastCanEnhanceTime = 0;
            // Static, so clearing it drops the equipment for every instance; the next opener must
            // assign it again.
            m_ViewPbEquip = null;
            // The equipment frame's table is refreshed only when that frame is active.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAME))
            {
                //装备界面
                EquipFrame.Instance.CallWapperFunction("RefreshTable",null);
            }
        }



    }
}
