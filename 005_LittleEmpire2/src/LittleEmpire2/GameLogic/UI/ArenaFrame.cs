/*
 * Arena menu frame that switches the player to other screens. The top list and battle messages
 * close the arena and open the battle list or the challenge frame. The title list message opens
 * the battle list over the arena and requests PVP region ranks. The army message closes the arena
 * and enters the battle state in embattle mode. Each activation refreshes the view through
 * UpdateArenaFrame.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    class ArenaFrame : GUIFrame
    {
       /// <summary>
       /// Set to the newest instance by the constructor.
       /// </summary>
       public static  ArenaFrame Instance = null;

       public ArenaFrame(int id) : base(id)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseArenaMsg"), HandleCloseArenaMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("TitleListMsg"), HandleTitleListMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ToBattleMsg"), HandleToBattleMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingArmyMsg"), HandleBuildingArmyMsg);

        }

        public override void Active()
        {
            base.Active();
           
            // Runs on every activation, so the view is refreshed each time the arena opens.
            CallWapperFunction("UpdateArenaFrame", null);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Removes the same five name and handler pairs that RegisterHandlers adds, after the
            // base handlers.
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseArenaMsg"), HandleCloseArenaMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("TitleListMsg"), HandleTitleListMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ToBattleMsg"), HandleToBattleMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingArmyMsg"), HandleBuildingArmyMsg);
        }


        private void HandleCloseArenaMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARENA_FRAME, false);
        }

        /// <summary>
        /// The ranks are the battle list's top list: the battle list registers the same message and
        /// asks for them once it is open.
        /// </summary>
        private void HandleTopListMsg(GUIMsg msg)
        {
            // The arena closes before the battle list opens. The title list message below keeps
            // the arena open instead.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARENA_FRAME, false);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.BATTLE_LIST_FRAME);
        }

        private void HandleTitleListMsg(GUIMsg msg)
        {
            BattleListFrame TitleListFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_LIST_FRAME) as BattleListFrame;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.BATTLE_LIST_FRAME);
            // Unlike the top list path, this one sends the region rank request itself, right after
            // the battle list is activated, and leaves the arena active.
            HttpMsgSender.HttpPvpSender.SendGetPVPRegionRankRequset();
        }

        private void HandleToBattleMsg(GUIMsg msg)
        {

            // The arena is closed first, then the challenge frame is opened.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARENA_FRAME, false);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CHALLENGE_FRAME);

        }


        private void HandleBuildingArmyMsg(GUIMsg msgMgr)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARENA_FRAME, false);
            // The UI frame is closed before control passes to Battle3DState, which enters the
            // eEmbattle battle type.
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eEmbattle, false, false);

        }

    }
}
