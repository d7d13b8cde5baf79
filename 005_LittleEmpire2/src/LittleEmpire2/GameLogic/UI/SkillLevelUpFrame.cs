
/*
 * A GUI frame for levelling up a skill, which hands its display to a wrapper script. The hero
 * type, skill id, skill index and hero view are kept in static fields, so they are shared by all
 * instances and stay set after the frame closes. Each activation first runs the base activation
 * and then asks the wrapper to run InitUI. While its handlers are registered, the frame listens
 * for the hashed "XMessage" event. The constructor publishes the newest instance in the static
 * Instance field.
 */
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class SkillLevelUpFrame : GUIFrame
    {
        public static SkillLevelUpFrame Instance = null;

        public static int _type;                        //英雄类型
        public static int _skill_id;             //技能ID
        public static int _skill_index; //技能编号

        public SkillLevelUpFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
        }

        public static com.zenmera.highlordserver.proto.view.PBViewHero _updateShowHero = null;

        #region 消息注册
        // 在本frame中注册关心的事件
        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(HandleXMessage));
        }

        // 在本frame中取消对事件的关心
        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(HandleXMessage));
        }
        #endregion

        void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xmsg = msg as XGUIMsg;
            if (xmsg == null)
                return;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
