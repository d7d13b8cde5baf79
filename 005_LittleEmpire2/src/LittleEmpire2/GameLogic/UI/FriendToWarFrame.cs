/*
 * Drives the screen for picking friends to send on a crusade attack. Opening it clears troop picks
 * and hands every friend hero to the wrapper. A "go fight" message checks the player's unlock
 * level and remaining plays before showing a confirm dialog. Confirming builds a troop list in
 * step with confirmedFriends from idTroop, sends the attack status with both lists, and closes the
 * dialog and this frame; cancelling closes both without sending. Instance points at the last frame
 * built, so other code can reach confirmedFriends and idTroop through it.
 */
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

namespace LittleEmpire2.GameLogic.UI
{
    class FriendToWarFrame : GUIFrame
    {
        public static FriendToWarFrame Instance;
        /// <summary>
        /// Friend ids chosen for the attack, emptied by each Refresh. Every id here must have an
        /// entry in idTroop when StartConfirm runs, or the dictionary lookup there throws
        /// KeyNotFoundException.
        /// </summary>
        public List<long> confirmedFriends = new List<long>();
        /// <summary>
        /// Maps a friend id to its troop value. Active clears it, but Refresh does not, so a
        /// Refresh on its own keeps earlier picks.
        /// </summary>
        public Dictionary<long, int> idTroop = new Dictionary<long, int>();
        public FriendToWarFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
            needResBar = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendToWarCloseMsg"), HandleFriendToWarCloseMsg);
            
            //FROM wapper
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendToWarMsg"), HandleFriendToWarGoFight);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("ToWarDescMsg"), HandleToWarDescMsg);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendToWarCloseMsg"), HandleFriendToWarCloseMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendToWarMsg"), HandleFriendToWarGoFight);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("ToWarDescMsg"), HandleToWarDescMsg);
        }

        private void HandleToWarDescMsg(GUIMsg handledMsg)
        {
            //Show Descriptions
            string desc = App.Multilanguage.GetMutiText("text_1084").Replace(@"\n", "\n");
            
            // The line before turns each literal backslash-n pair into a real line break; this one
            // then drops every space, not only those near breaks, so the text "a\n b c" ends as
            // "a" + newline + "bc".
            desc = desc.Replace(" ", string.Empty);

            string title = App.Multilanguage.GetMutiText("text_1088");
            DescriptionDialogFrame.Instance.ShowDescriptionDialog(desc, title);
        }

        void HandleFriendToWarCloseMsg(GUIMsg handledMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FRIEND_TO_WAR_FRAME, false);

            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }

        private void HandleFriendToWarGoFight(GUIMsg handleMsg)
        {
            DataSysUser sysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // A missing crusade view and a level below crusadeOpenLevel both stop here with a
            // toast; the toast text is formatted with crusadeOpenLevel + 1.
            if (sysUser.MainUser.crusade == null || sysUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel)
            {
                UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_974"), (App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel + 1).ToString()));
                return;
            }
            PBViewCrusade crusadeInfo = sysUser.MainUser.crusade;
            // The VIP config for the player's VIP level sets the allowance: a play is allowed
            // while playedCount is at most airshipBattleCount. With a count of 3, playedCount 3
            // gives 3 + 1 - 3 = 1 and passes, while playedCount 4 gives 0 and shows the toast.
            PBVipConf vipLeveConf = App.CurGame.ConfigManager.GetVipConf(sysUser.MainUser.vip.vipLevel);
            //Check the playedCount
            if ((vipLeveConf.airshipBattleCount + 1 - crusadeInfo.playedCount) <= 0)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_839"));
                return;
            }
            
            //Show Confrim dialog
            UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_837"), false, string.Empty, string.Empty,
                string.Empty, string.Empty, App.Multilanguage.GetMutiText("text_173"), App.Multilanguage.GetMutiText("text_98"), string.Empty,
                null, StartConfirm, CancelConfirm);
        }

        /// <summary>
        /// Fills tempTroops in confirmedFriends order, so index i of both lists describes the same
        /// friend. An empty selection sends two empty lists.
        /// </summary>
        public void StartConfirm()
        {
            List<int> tempTroops = new List<int>();
            foreach (long guestId in confirmedFriends)
            {
                tempTroops.Add(idTroop[guestId]);
            }
            HttpCrusadeSender.SendPBCrusadeChangeStatusMessage((int)CrusadeStatus.ATTACK, confirmedFriends, tempTroops);

            // The confirmation dialog closes with the list (it stayed open over the crusade).
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FRIEND_TO_WAR_FRAME, false);
        }

        public void CancelConfirm()
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FRIEND_TO_WAR_FRAME, false);
        }

        public override void Active()
        {
            base.Active();

            // Troop picks reset on each opening, while confirmedFriends is reset inside Refresh.
            idTroop.Clear();

            Refresh();
        }

        public void UpdateWarFriendNum()
        {
            CallWapperFunction("UpdateFriendToWarNum");
        }

        public void Refresh()
        {
            DataSysFriends friendsSystem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            
            confirmedFriends.Clear();

            foreach (var friend in friendsSystem.friendHeroInfos.Values)
            {
                // Each friend hero goes to the wrapper one at a time, and the count update runs
                // once after all of them are added.
                CallWapperFunction("AddFriendItem", friend);
            }
            UpdateWarFriendNum();
        }

        private void HandleFriendsMsg(GUIMsg handleMsg)
        {
            Refresh();
        }

    }
}
