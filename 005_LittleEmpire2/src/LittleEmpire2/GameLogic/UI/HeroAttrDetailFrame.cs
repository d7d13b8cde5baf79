/*
 * Shows a hero's detailed attributes. The caller fills the public fields and then activates the
 * frame. Active passes the ability list and each numeric stat to the wrapper, one call per value,
 * and the close message deactivates the frame through the manager. Instance gives callers access
 * to the frame for setting those fields.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class HeroAttrDetailFrame : GUIFrame
    {


        #region Field
        /// <summary>
        /// Active sends these values as they are at opening, so they must be set before the frame
        /// is activated.
        /// </summary>
        public VALRORIO.Ability[] guizeAttrList;
        public float attackRange;
        public float shoot;
        public float miss;
        public float critical;
        public float tenacity;
        public  string heroDesc;
        public int medalPointNum;
        public int marchPointLimit;
        public static HeroAttrDetailFrame Instance = null;
        #endregion

        #region Constructor
        public HeroAttrDetailFrame(int layerPriority)
            : base(layerPriority)
		{
            Instance = this;
            needClearSkillState = true;
            dhoToggleActiveWhenActive = false;
		}
        #endregion

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroDetailAttrMsg"),
               new GUIMsgMgr.GUIMsgHandler(HandleCloseHeroDetailAttrMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroDetailAttrMsg"),
                  new GUIMsgMgr.GUIMsgHandler(HandleCloseHeroDetailAttrMsg));
        }

        public override void Active()
        {
            base.Active();
            // medalPointNum (the hero's star) and marchPointLimit (its gid) are not sent; the
            // wrapper reads them from the frame.
            CallWapperFunction("SetAttrDetailValue", guizeAttrList);
            // Each stat is passed by its own named wrapper call, in this fixed order.
            CallWapperFunction("SetAttackRange", attackRange);
            CallWapperFunction("SetShoot", shoot);
            CallWapperFunction("SetMiss", miss);
            CallWapperFunction("SetCritical", critical);
            CallWapperFunction("SetTenacity", tenacity);
            CallWapperFunction("SetHeroDesc", heroDesc);
        }

        private void HandleCloseHeroDetailAttrMsg(GUIMsg msg)
        {
            // Only this frame is closed; no other frame is activated in its place.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_ATTR_DETAIL_FRAME, false);
        }
    }
}
