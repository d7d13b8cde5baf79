/*
 * Runs the friend search screen. Active calls Refresh, which rebuilds the list of nearby players
 * from the friends data system. The find message reads the typed name from the input label and
 * sends a find-user request, and the close message deactivates the frame. The frame is pushed on
 * the navigation stack and can be opened more than once.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class FindFriendFrame : GUIFrame
    {
        public static FindFriendFrame Instance;
        public PBViewUserSimple m_SelectedFriendView;

        public FindFriendFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedPushInNaviFrameStack = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseFindFriendMsg"), HandleCloseFindFriendMsg);
            handler.RegisterHandler(SysUtil.StringToHash("FindFriendMsg"), HandleFindFriendMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseFindFriendMsg"), HandleCloseFindFriendMsg);
            handler.UnRegisterHandler(SysUtil.StringToHash("FindFriendMsg"), HandleFindFriendMsg);
        }

        private void HandleCloseFindFriendMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FIND_FRIEND_FRAME);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        /// <summary>
        /// Public so other code can rebuild the list; it clears the wrapper's list before adding,
        /// so each call starts from an empty list.
        /// </summary>
        public void Refresh()
        {
            DataSysFriends friend_data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            CallWapperFunction("ClearAroundPlayers", null);
            // One AddAroundPlayerItem call per value in aroundPlayerInfos, in the collection's
            // enumeration order.
            foreach (AroundPlayerInfo info in friend_data.aroundPlayerInfos.Values)
            {
                CallWapperFunction("AddAroundPlayerItem", info);
            }
        }

        private void HandleFindFriendMsg(GUIMsg msg)
        {
            // The name is read from the label at this fixed child path, so renaming that node in
            // the prefab breaks the lookup.
            UnityEngine.Transform labelInput = rootObject.transform.Find("Anchor/Panel/InputName/i#text_1021");
            UILabel labelInputControl = labelInput.gameObject.GetComponent<UILabel>() as UILabel;
            string name = labelInputControl.text;
            // An empty name is only logged; no toast is shown and no request is sent.
            if (string.IsNullOrEmpty(name))
            {
                Logger.Log("User name is null");
                return;
            }

            HttpSocialSender.SendFindUserRequset(name);
        }
    }
}
