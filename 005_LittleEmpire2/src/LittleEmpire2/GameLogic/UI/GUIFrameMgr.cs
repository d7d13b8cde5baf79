/*
 * Keeps every UI frame in one registry keyed by its integer id and decides which ones are shown.
 * Active and DeActive only queue ids. Each Update applies those queues in SyncActives, which
 * assigns render depths and calls the frames' own Active/DeActive. When the open set changed,
 * UpdateActiveList then re-stacks the visible frames and toggles the shared resource bar, after
 * which the message manager is pumped and every open frame is ticked. The order of mActiveFrmList
 * is the stacking order, and its last entry counts as the top. Beside this sit two
 * save-and-restore paths: a single stored list, and a stack of per-user snapshots used to reopen
 * frames later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Integer ids for every frame, used as keys in GUIFrameMgr's registry, so each value has to
    /// stay distinct; Register silently ignores a second frame whose frameID is already taken.
    /// Related frames share a numeric block (login in the 100s, heroes in the 200s, battle in the
    /// 300s, bag in the 400s, alliance in the 500s and so on), with unused gaps such as 9 and 219.
    /// </summary>
    public class GUIFrameID
    {
        public const int MESSAGE_BOX_FRAME = 1;
        public const int LOADING_FRAME = 2;
        public const int EMPIREITEMBOX = 3;
        public const int BuildingItemBOX = 4;
        public const int MAIN_UI_FRAME = 5;
        public const int BUILDING_MENU_CREATE_FRAME = 6;
        public const int BUILDING_MENU_SELECT_FRAME = 7;
        public const int HARVEST_MENU_FRAME = 8;

        public const int BUILDING_LIST_FRAME = 10;
        public const int SOLDIER_RECRUITMENT_FRAME = 11;
        public const int SOLDIER_INFORMATION_FRAME = 12;
        public const int SOLDIER_UPGRADE_FRAME = 13;
        public const int SOLDIER_UPGRADE_INFORMATION_FRAME = 14;
        public const int SCIENCE_UPGRADE_FRAME = 15;
        public const int HERO_SCIENCE_UPGRADE_FRAME = 16;
        public const int CITY_MAIN_UI_FRAME = 17;
        public const int MAIL_UI_FRAME = 18;
        public const int ARENA_FRAME = 19;
        public const int BUILDING_UPGRADE_INFO_FRAME = 20;
        public const int BUILDING_SELL_INFO_FRAME = 21;
        public const int SYS_MAIL_CONTENT_FRAME = 22;
        public const int PLAYER_MAIL_CONTENT_FRAME = 23;
        public const int MAIL_COMPOSE_FRAME = 24;
        public const int SOCIAL_DIALOG_FRAME = 25;
        public const int FRIENDS_FRAME = 26;
        public const int VISIT_USER_MAIN_FRAME = 27;
        public const int HELP_SPEED_UP_FRAME = 28;
        public const int PLAYER_INTERACTION_FRAME = 29;
        public const int FIND_USER_FRAME = 30;
        public const int EXTEND_FRIEND_FRAME = 31;
        public const int FIGHT_HERO_FRAME = 32;
        public const int BATTLE_LIST_FRAME = 33;
        public const int CHALLENGE_FRAME = 34;
        public const int TASK_LIST_FRAME = 35;
        public const int SPEED_UP_BUILDING_FRAME = 36;
        public const int CASTLE_FRAME = 37;
        public const int SHOP_FRAME = 38;
        public const int TASK_COMPLETE_FRAME = 39;
        public const int EXPAND_TERRAIN_FRAME = 40;
        public const int CHANGE_HEAD_FRAME = 41;
        public const int COUNT_DOWN_UI = 42;
        public const int NET_WAIT_UI_FRAME = 43;
        public const int BUILDING_INFO_FRAME = 44;
        public const int ARTIFACT_FRAME = 45;
        public const int ARTIFACT_INFO_FRAME = 46;
        public const int ARTIFACT_ENHANCE_FRAME = 47;
        public const int ARTIFACT_ENHANCE_SELECTION_FRAME = 48;
        public const int PLAYER_INFO_FRAME = 49;
        public const int SETTING_FRAME = 50;
        public const int HERO_ATTR_DETAIL_FRAME = 51;
        public const int EXPAND_TERRAIN_WIN_FRAME = 52;
        public const int ADVENTURE_LEVEL_INFO_FRAME = 53;
        public const int BATTLE_REPORT_FRAME = 54;
        public const int ADVENTURE_REWARD_FRAME = 55;
        public const int RECEIVE_REWARD_FRAME = 56;
        public const int ADVENTURE_SWEEP_RESULT_FRAME = 57;
        public const int DECO_BUILDING_INFO_FRAME = 58;
        public const int SCENARIO_FRAME = 59;
        public const int EVENT_ADVENTURE_FRAME = 60;
        public const int EVENT_ADVENTURE_LEVEL_INFO_FRAME = 61;
        public const int ARTIFACT_WEAR_FRAME = 62;
        public const int BUY_DIAMOND_FRAME = 63;
        public const int VIP_INFO_FRAME = 64;
        public const int FIRST_BUY_DIAMOND_FRAME = 65;
        public const int ARTIFACT_ADVENTURE_LIST_FRAME = 66;
        public const int ACTIVITY_REWARD_FRAME = 67;
        public const int NEW_FEATURE_FRAME = 68;
        public const int CHARGE_REWARD_FRAME = 69;
        public const int MONTH_CARD_FRAME = 70;
        public const int FUND_FRAME = 71;
        public const int ELITE_ADVENTURE_LEVEL_INFO_FRAME = 72;
        public const int FIND_FRIEND_FRAME = 73;
        public const int REQUEST_LIST_FRAME = 74;
        public const int ARTIFACT_MATERIAL_FRAME = 75;
        public const int FRIEND_TO_WAR_FRAME = 76;
        public const int EVENT_ADVENTURE_DIFFICULTY_FRAME = 77;
        public const int ARTIFACT_MATERIAL_INFO_FRAME = 78;
        public const int SPEAKER_TEST_FRAME = 79;
        public const int GOLDFINGER_INFO_FRAME = 80;
        public const int TIP_FRAME = 81;

        public const int QUICK_LOGIN_FRAME = 100;
        public const int ACCOUNT_LOGIN_FRAME = 101;
        public const int ACCOUNT_CHANGE_PASSWORD_FRAME = 102;
        public const int ACCOUNT_REGISTER_FRAME = 103;
        public const int SERVER_SELECT_FRAME = 104;
        public const int LOGINED_ACCOUNT_LIST_FRAME = 105;
        public const int SERVER_NOTICE_FRAME = 106;

        public const int BUNDLE_DOWNLOAD_FRAME = 150;
        public const int VERSION_UPDATE_FRAME = 151;

        public const int BISTRO_FRAME = 200;

        public const int HERO_INFORMATION_FRAME = 201;
        public const int HERO_LIST_FRAME = 202;
        public const int HERO_INHERIT_FRAME = 203;
        public const int HERO_EVOLVE_CONFORM_FRAME = 204;
        public const int ATTACKERBOX = 205;
        public const int EQUIP_INFORMATION_FRAME = 206;
        public const int RECURIT_PREVIEW_FRAME = 207;
        public const int CHECKRESULTBOX = 208;
        public const int BASEFIGHTFRAME = 209;
        public const int RECRUIT_HERO_FRAME = 210;
        public const int RECRUIT_SOUL_FRAME = 211;
        public const int HERO_TO_BATTLE_FRAME = 212;
        public const int HERO_CHOOSE_FRAME = 213;
        public const int BISTRO_LOTTERY_FRAME = 214;
        public const int SKILL_LEVEL_UP_FRAME = 215;
        public const int EQUIP_UPGRADE_FRAME = 216;
        public const int EQUIP_INLAY_FRAME = 217;
        public const int HERO_SOUL_LIST_FRAME = 218;
        public const int GEM_INLAY_CONFIRM_FRAME = 220;
        public const int GEM_ACQUIRE_STATCK_FRAME = 221;
        public const int EQUIP_EVOLVE_CONFIRM_FRAME = 222;

        public const int BATTLE_MAIN_FRAME = 300;
        public const int BATTLE_RESULT_FRAME = 301;
        public const int ENEMY_WARRIOR_TIPS_FRAME = 302;
        public const int FORMATION_FRAME = 303;
        public const int FORMATION_SET_NAME_FRAME = 304;
        public const int ELITE_INSTANCE_INFO_FRAME = 305;

        public const int BAG_FRAME = 400;
        public const int ITEM_CONFIRM_FRAME = 401;
        public const int EQUIP_STRENGTHEN_FRAME = 402;
        public const int EQUIP_DECOMPOSE_FRAME = 403;
        public const int GEM_SYNTHESIS_FRAME = 404;
        public const int GEM_INLAY_FRAME = 405;
        public const int EQUIP_FRAME = 406;
        public const int GEM_FRAME = 407;
        public const int EQUIP_CHOOSE_FRAME = 408;
        public const int GEM_CHOOSE_FRAME = 409;
        public const int EQUIP_SELECT_FRAME = 410;
        public const int EQUIP_DECOMPOSE2_FRAME = 411;
        public const int GEM_DECOMPOSE_FRAME = 412;
        public const int GEM_SELECT_FRAME = 413;
        public const int GEM_MAN_FRAME = 414;
        public const int COMMON_DIALOG_FRAME = 499;

        public const int ALLIANCE_MAIN_FRAME = 500;
        public const int ALLIANCE_LIST_FRAME = 501;
        public const int ALLIANCE_ICON_CHOOSE_FRAME = 502;
        public const int ALLIANCE_INFORMATION_FRAME = 503;
        public const int ALLIANCE_MEMBER_INFO_FRAME = 504;

        public const int ALLIANCE_CREATE_FRAME = 505;
        public const int ALLIANCE_APPLY_LIST_FRAME = 506;
        public const int ALLIANCE_DONATE_FRAME = 507;
        public const int LOOT_FRAME = 601;
        public const int ARTIFACT_FRAGMENT_INFO_FRAME = 602;
        public const int LOOT_LIST_FRAME = 605;
        public const int ARTIFACT_SYNTHESIS_FRAME = 606;
        public const int SCROLL_SHOW_INFO_FRAME = 607;

        public const int SHOP_COUNT_FRAME = 701;
        public const int USE_COUNT_FRAME = 702;
        public const int PLAYER_UPGRADE_FRAME = 710;
        public const int ITEM_INTERACTION_UI_FRAME = 715;
        public const int HERO_ALTAR_FRAME = 720;
        public const int HERO_ALTAR_CHOOSE_FRAME = 721;
        public const int DESCRIPTION_DIALOG_FRAME = 731;
        public const int EQUIP_FRAGMENT_FRAME = 741;
        public const int MYSTERY_SHOP_FRAME = 751;
        public const int ARENA_SHOP_FRAME = 752;
        public const int CREATE_NAME_FRAME = 753;

        public const int CRUSADE_FRAME = 801;
        public const int CRUSADE_REWARD_FRAME = 802;
        public const int CRUSADE_CONFIRM_FRAME = 803;
        public const int CRUSADE_RESULT_FRAME = 804;
        public const int CRUSADE_WARRIOR_RETURN_FRAME = 805;
    }

    /// <summary>
    /// GUI系统
    /// </summary>
    public class GUIFrameMgr
    {
        /// <summary>
        /// One snapshot pushed by PushStoreFrame: the ids of the frames that were open and the id
        /// of the user logged in at that moment, so PopStoreFrame restores only that user's frames.
        /// </summary>
        class FrmsInfo
        {
            public long userId;
            public List<int> actives;
        }
        /// <summary>
        /// Resource bar instance created by InitAssetBarUI; it stays null until then, which
        /// SetMainAssetBarActive tolerates.
        /// </summary>
        GameObject mainAssetBar;
        /// <summary>
        /// Camera found inside the asset bar. UpdateActiveList switches it on or off whenever
        /// MainUIFrame is active, so InitAssetBarUI has to have run before then.
        /// </summary>
        UnityEngine.Camera mainAssetBarCamera;
        GUIMsgMgr mGuiMsgMgr = new GUIMsgMgr();
        GUIFrameBuilder mFrmBuilder = new GUIFrameBuilder();
        Dictionary<int, GUIFrame> mGUIFrames = new Dictionary<int, GUIFrame>(); // all is registered
        List<int> mActiveFrmList = new List<int>();                             // all is actived
        List<int> mPrepareActiveList = new List<int>();                         // all is waiting for actived
        List<int> mPreparedeActiveList = new List<int>();                       // all is waiting for deactived
        /// <summary>
        /// Filled by StoreFrame and emptied by AcitveRestore; MAIN_UI_FRAME is never put in it.
        /// </summary>
        List<int> mStoreFrmList = new List<int>();                              // all is actived not contained before actived
        /// <summary>
        /// Each entry belongs to one user, and PopStoreFrame discards any entries above the newest
        /// one for the current user.
        /// </summary>
        Stack<FrmsInfo> mFrmsNeedRestoreStack = new Stack<FrmsInfo>();          // all is actived not contained before actived
        /// <summary>
        /// Frame ids that the next PopStoreFrame must not reopen. Callers fill it; PopStoreFrame
        /// empties it at the end of a completed restore, and an early return leaves it as it is.
        /// </summary>
        public List<int> results = new List<int>();
        public void SetMainAssetBarActive(bool active) {
            if (null != mainAssetBar) {
                mainAssetBar.SetActive(active);
            }
        }
        public GUIMsgMgr mMsgMgr
        {
            get { return mGuiMsgMgr; }
        }

        public GUIFrameBuilder mBuilder
        {
            get { return mFrmBuilder; }
        }

        /// <summary>
        /// 启动消息系统
        /// </summary>
        public void Start()
        {
            mGuiMsgMgr.Start();
        }

        /// <summary>
        /// Instantiates the MainAssetBar prefab from Resources and moves it 1000 units along +z,
        /// away from the frames that UpdateActiveList places at and behind the origin. Its camera
        /// gets depth 100 and starts disabled until a frame asks for the bar. DontDestroyOnLoad
        /// keeps the bar across scene loads.
        /// </summary>
        public void InitAssetBarUI() {
            mainAssetBar = MonoBehaviour.Instantiate(Resources.Load("MainAssetBar")) as GameObject;
            mainAssetBar.transform.position += 1000f * Vector3.forward;
            mainAssetBarCamera = mainAssetBar.GetComponentInChildren<UnityEngine.Camera>();
            mainAssetBarCamera.depth = 100;
            mainAssetBarCamera.enabled = false;
            MonoBehaviour.DontDestroyOnLoad(mainAssetBar);
        }

        /// <summary>
        /// 关闭消息系统
        /// </summary>
        public void Shutdown()
        {
            // Open frames get DeActive before every registered frame is released; the message
            // manager is shut down last.
            foreach(int frmID in mActiveFrmList)
            {
                mGUIFrames[frmID].DeActive();
            }
            mActiveFrmList.Clear();

            foreach (GUIFrame frm in mGUIFrames.Values)
            {
                frm.Release();
            }
            mGUIFrames.Clear();

            mGuiMsgMgr.Shutdown();
        }

        /// <summary>
        /// Deactivates at once, bypassing the queues and any close animation. The pending lists are
        /// left untouched, so an Active queued earlier still takes effect on the next Update.
        /// </summary>
        public void CloseAllActiveFrm()
        {
            foreach (int frmID in mActiveFrmList)
            {
                mGUIFrames[frmID].DeActive();
            }
            mActiveFrmList.Clear();
        }

        /// <summary>
        /// 运行
        /// </summary>
        public void Update()
        {
            // Pending activations and deactivations are applied first, and the stacking pass runs
            // only when the open list actually changed, so frames are not repositioned on every
            // tick.
            if (SyncActives())
            {
                // active list changed
                UpdateActiveList();
            }

            // handle msg queue
            mGuiMsgMgr.Update();

            // update active frames
            int nFrmCount = mActiveFrmList.Count;
            if (nFrmCount > 0)
            {
                for (int i = 0; i < nFrmCount; i++)
                {
                    int fromId = mActiveFrmList[i];
                    mGUIFrames[fromId].Update();
                }
            }
        }

        /// <summary>
        /// register frame
        /// </summary>
        public void Register(GUIFrame frm)
        {
            // Null frames and ids already present are ignored, so the first frame registered under
            // an id is the one kept.
            if (frm == null)
            {
                return;
            }

            if (mGUIFrames.ContainsKey(frm.frameID))
            {
                return;
            }

            // The back-reference and the message handlers are attached before the frame joins the
            // registry.
            frm.mMainMgr = this;
            frm.RegisterHandlers(mGuiMsgMgr);
            mGUIFrames.Add(frm.frameID, frm);
        }

        /// <summary>
        /// Removes a frame at once: an open frame is deactivated immediately rather than queued, a
        /// pending activation is dropped, and its handlers and manager link are cleared. Unknown
        /// ids do nothing.
        /// </summary>
        public void UnRegister(int frmID)
        {
            if (mGUIFrames.ContainsKey(frmID))
            {
                // Deactive frame if active
                if (mActiveFrmList.Contains(frmID) == true)
                {
                    mGUIFrames[frmID].DeActive();
                    mActiveFrmList.Remove(frmID);
                }

                mPrepareActiveList.Remove(frmID);

                // delete frame
                mGUIFrames[frmID].UnRegisterHandlers(mGuiMsgMgr);
                mGUIFrames[frmID].mMainMgr = null;
                mGUIFrames.Remove(frmID);
            }
        }

        public bool IsRegister(int frmID)
        {
            return mGUIFrames.ContainsKey(frmID);
        }

        /// <summary>
        /// Returns null for unregistered ids, whereas the direct indexing of mGUIFrames elsewhere
        /// in this class would throw.
        /// </summary>
        public GUIFrame GetFrame(int frmID)
        {
            if (!mGUIFrames.ContainsKey(frmID))
            {
                return null;
            }

            return mGUIFrames[frmID];
        }

        /// <summary>
        /// Appends the currently open ids other than MAIN_UI_FRAME without clearing the list first,
        /// so two calls before AcitveRestore store ids twice. Active absorbs the repeats, because
        /// an id that is already queued is not queued again.
        /// </summary>
        public void StoreFrame()
        {
            foreach (int frmID in mActiveFrmList)
            {
                if (frmID != GUIFrameID.MAIN_UI_FRAME)
                {
                    mStoreFrmList.Add(frmID);
                }
            }
        }

        /// <summary>
        /// Each stored id goes through Active, so these frames open on the next Update rather than
        /// at once; then the store is emptied.
        /// </summary>
        public void AcitveRestore()
        {
			foreach (int frmID in mStoreFrmList)
			{
				Active(frmID);
			}
            mStoreFrmList.Clear();
        }
        /// <summary>
        /// Snapshot of the open frames, tagged with the current user id. Ids already queued for
        /// deactivation are left out, as are the main screens, the dialogs and the level-info
        /// frames listed below, so PopStoreFrame never reopens those.
        /// </summary>
        public void PushStoreFrame()
        {
            FrmsInfo info = new FrmsInfo();
            List<int> frms = new List<int>();
            foreach (int frmID in mActiveFrmList)
            {
                if (mPreparedeActiveList.Contains(frmID))
                {
                    continue;
                }
                if (frmID == GUIFrameID.MAIN_UI_FRAME
                    || frmID == GUIFrameID.VISIT_USER_MAIN_FRAME
                    || frmID == GUIFrameID.CRUSADE_CONFIRM_FRAME
                    || frmID == GUIFrameID.COMMON_DIALOG_FRAME
                    || frmID == GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME
                    || frmID == GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME)
                    continue;

                frms.Add(frmID);
            }
            info.actives = frms;
            DataSysUser userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            info.userId = userDataSys.MainUser.userInfo.id;
            mFrmsNeedRestoreStack.Push(info);
        }

        public void ClearFrameNeedRestoreStack() {
            mFrmsNeedRestoreStack.Clear();
        }
        /// <summary>
        /// Does nothing when the stack is empty or holds no entry for the current user; otherwise
        /// reopens the newest snapshot that belongs to that user.
        /// </summary>
        public void PopStoreFrame()
        {
            if (mFrmsNeedRestoreStack.Count == 0)
                return;
            DataSysUser userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            bool hasUser = false;
            foreach (var info in mFrmsNeedRestoreStack) {
                if (info.userId == userDataSys.MainUser.userInfo.id) {
                    hasUser = true;
                }
            }
            if (!hasUser) {
                return;
            }
            FrmsInfo restoreInfo = null;
            // Pops until it reaches that user's entry and discards newer snapshots of other users
            // on the way. Example: with the stack, top to bottom, [user B, user A, user B] and
            // user A logged in, B is dropped, A is restored, and the bottom B stays.
            while (true) {
                restoreInfo = mFrmsNeedRestoreStack.Pop();
                if (restoreInfo == null || restoreInfo.userId == userDataSys.MainUser.userInfo.id) {
                    break;
                }
            }
            if (restoreInfo == null) {
                return;
            }
            // Ids listed in results are skipped. Every other frame is flagged isRestoreActive
            // before Active queues it.
            foreach (int frmId in restoreInfo.actives)
            {
                if (results.Contains(frmId))
                {
                    continue;
                }
                var tarFrm = GetFrame(frmId);
                tarFrm.isRestoreActive = true;
                Active(frmId);
            }
            results.Clear();
        }

        /// <summary>
        /// Only forwards to LoginState.Channel_ShowChannelCenterView; no frame is touched here.
        /// </summary>
        public void PushAccountLoginFrame()
        {
            LoginState.Channel_ShowChannelCenterView();
        }

        /// <summary>
        /// Activation is deferred to the next Update. Unregistered ids are logged and ignored.
        /// </summary>
        public void Active(int frmID)
        {
            GUIFrame targetFrame;
            mGUIFrames.TryGetValue(frmID, out targetFrame);
            if (targetFrame == null)
            {
                Logger.Log("not registered frame: " + frmID);
                return;
            }

            // A frame still queued for deactivation is closed immediately and taken out of both
            // lists. The code below then queues it for a fresh activation, so the pending close
            // does not win.
            if (mPreparedeActiveList.Contains(frmID))
            {
                // 上一轮还没有激活，但是deactive，又activve
                // remove from deactive list and active list
                mGUIFrames[frmID].DeActive();
                mPreparedeActiveList.Remove(frmID);
                mActiveFrmList.Remove(frmID);
            }

            // not actived list? --> actived list
            if (mActiveFrmList.Contains(frmID))
            {
                return;
            }
            // TestLoad runs only when the id first enters the queue, so repeated Active calls
            // within one tick load the frame once.
            if (!mPrepareActiveList.Contains(frmID))
            {
                // add to wait for active list
                mPrepareActiveList.Add(frmID);
                targetFrame.TestLoad();
            }
        }

        /// <summary>
        /// A frame with needAnimatable starts its close animation and returns without being queued.
        /// It is queued only by a later call made while isPlayingCloseAnimation is set, or by a
        /// call with forceDeactive.
        /// </summary>
        public void DeActive(int frmID, bool forceDeactive = false)
        {
            GUIFrame guiFrame = GetFrame(frmID);
            if (!forceDeactive && guiFrame != null && (guiFrame.needAnimatable && !guiFrame.isPlayingCloseAnimation)){
                guiFrame.PlayCloseAnimation();
                return;
            }
            if (!mGUIFrames.ContainsKey(frmID))
            {
                Logger.Log("not registered frame " + frmID);
                return;
            }

            // A frame that is still waiting to activate is simply dropped from that queue, so it
            // never opens.
            if (!mActiveFrmList.Contains(frmID))
            {
                // remove from wait-for-active list = not active
                if (mPrepareActiveList.Contains(frmID))
                {
                    mPrepareActiveList.Remove(frmID);
                }
                return;
            }

            // An open frame is queued once and leaves the open list in the next SyncActives.
            if (!mPreparedeActiveList.Contains(frmID))
            {
                // add to wait-for-deactive list
                mPreparedeActiveList.Add(frmID);
            }
        }

        /// <summary>
        /// Pending activations count as open, and a frame queued for deactivation still counts
        /// until the next Update.
        /// </summary>
        public bool IsActive(int frmID)
        {
            return mActiveFrmList.Contains(frmID) || mPrepareActiveList.Contains(frmID);
        }

        /// <summary>
        /// Closes every frame except MAIN_UI_FRAME and SCENARIO_FRAME through DeActive, so animated
        /// frames animate first. It also forgets the saved snapshots and resets
        /// BuildingState.UIFrameIDToOpenAfterBuildingFrame to 0. The pending list is copied because
        /// DeActive removes not-yet-open ids from it, which would break a foreach over the live
        /// list.
        /// </summary>
        public void CloseNonNiewbieFrames()
        {
            foreach (int frmID in new List<int>(mPrepareActiveList))
            {
                CloseNonNiewbieFrame(frmID);
            }

            foreach (int frmID in mActiveFrmList)
            {
                CloseNonNiewbieFrame(frmID);
            }

            this.ClearFrameNeedRestoreStack();
            BuildingState.UIFrameIDToOpenAfterBuildingFrame = 0;
        }

        private void CloseNonNiewbieFrame(int frmID)
        {
            switch (frmID)
            {
                // The main screen and the scenario stay open when other frames are closed.
                case GUIFrameID.MAIN_UI_FRAME:
                case GUIFrameID.SCENARIO_FRAME:
                    break;
                default:
                    this.DeActive(frmID);
                    break;
            }
        }

        /// <summary>
        /// The top is the most recently activated frame that is still open, which is not
        /// necessarily the frame with the highest depth.
        /// </summary>
        public GUIFrame GetTopMostFrame()
        {
            if (mActiveFrmList.Count > 0)
                return mGUIFrames[mActiveFrmList[mActiveFrmList.Count - 1]];

            return null;
        }

        /// <summary>
        /// A topmost frame is returned only while it is the top of mActiveFrmList; any other
        /// registered frame is returned whether it is open or not. The result is null for
        /// unregistered ids and for a topmost frame that is covered.
        /// </summary>
        public GUIFrame GetNewbieTargetFrame(int frmID)
        {
            var targetFrame = GetFrame(frmID);
            if (targetFrame != null)
            {
                if (targetFrame.isTopMost)
                {
                    if (targetFrame == this.GetTopMostFrame())
                        return targetFrame;
                }
                else
                    return targetFrame;
            }

            return null;
        }

        /// <summary>
        /// 同步激活状态
        /// </summary>
        private bool SyncActives()
        {
            // Returns true when any id was actually added to or removed from the open list.
            bool bListChange = false;

            // 调用Active()后的激活

            if (mPrepareActiveList.Count > 0)
            {
                // The queue is copied so the loop walks a fixed list.
                List<int> activeFrmList = new List<int>(mPrepareActiveList);

                // curDepthIndex starts at the viewLayerIndex of the current top frame, or at 0
                // when nothing is open.
                int curDepthIndex = 0;
                if (mActiveFrmList.Count > 0)
                {
                    GUIFrame curTopFrame = mGUIFrames[mActiveFrmList[mActiveFrmList.Count - 1]];
                    curDepthIndex = (int)curTopFrame.viewLayerIndex;
                }

                foreach (int frmID in activeFrmList)
                {
                    if (!mActiveFrmList.Contains(frmID))
                    {
                        // frame id
                        mActiveFrmList.Add(frmID);
                        GUIFrame frm = mGUIFrames[frmID];

                        // A frame whose isActived is already true joins the list but is not
                        // re-activated or given a new depth.
                        if (!frm.isActived)
                        {
                            // An ordinary frame gets 10 plus its position in the list, for example
                            // 13 as the third entry. A topmost frame gets 50 more, but never less
                            // than one above the previous topmost layer. Trace: with the top at
                            // layer 70 and the new frame third, curDepthIndex becomes 71, depth is
                            // 63, and it is raised to 72.
                            int depth = 10 + mActiveFrmList.Count;
                            if (frm.isTopMost)
                            {
                                ++curDepthIndex;
                                depth += 50;
                                if (curDepthIndex + 1 > depth)
                                    depth = curDepthIndex + 1;

                                frm.SetDepth(depth);
                                // The next topmost frame in the same batch is stacked above
                                // whatever layer this frame reports after SetDepth.
                                curDepthIndex = (int)frm.viewLayerIndex;
                            }
                            else
                            {
                                frm.SetDepth(depth);
                            }

                            mGUIFrames[frmID].Active();
                        }

                        bListChange = true;
                    }
                }

                mPrepareActiveList.Clear();
            }

            // 调用DeActive()后的去激活
            if (mPreparedeActiveList.Count > 0)
            {
                foreach (int frmID in mPreparedeActiveList)
                {
                    // Remove returns false for ids that are no longer open, and those are skipped.
                    // DeActive is called only on frames still marked isActived.
                    if (mActiveFrmList.Remove(frmID))
                    {
                        if (mGUIFrames[frmID].isActived)
                        {
                            mGUIFrames[frmID].DeActive();
                        }
                        bListChange = true;
                    }
                }

                mPreparedeActiveList.Clear();
            }

            return bListChange;
        }

        /// <summary>
        /// Walks the open frames from bottom to top and places each 5 units further along -z than
        /// the previous one (0, -5, -10, ...). Among topmost frames, the last one whose type is
        /// eNeed or eNotNeed decides whether the resource bar is raised; other types keep the
        /// earlier choice, and with no such frame the bar stays normal.
        /// </summary>
        private void UpdateActiveList()
        {
            Vector3 curPos = Vector3.zero;
            bool needResBar = false;
            foreach (int index in mActiveFrmList)
            {
                GUIFrame guiFrm = mGUIFrames[index];
                // A frame without a rootObject ends the pass here, leaving the later frames
                // unpositioned and the resource bar unchanged.
                if (null == guiFrm.rootObject) {
                    return;
                }

                if (guiFrm.isTopMost) {
                    switch (guiFrm.useResBarType) {
                        case ENeedResBarType.eNeed:
                            needResBar = true;
                            break;
                        case ENeedResBarType.eNotNeed:
                            needResBar = false;
                            break;
                    }
                }

                // SHOP_COUNT_FRAME is forced back to depth 100 on every pass, replacing the depth
                // SyncActives gave it.
                if (guiFrm.frameID == GUIFrameID.SHOP_COUNT_FRAME) {
                    guiFrm.SetDepth(100);
                }
                guiFrm.SetPosition(curPos);

                curPos -= Vector3.forward * 5.0f;
            }
            // The bar changes only while MainUIFrame is active: either raised with its camera on,
            // or set back to normal with its camera off.
            if (needResBar) {
                if (MainUIFrame.Instance != null && MainUIFrame.Instance.isActived) {
                    MainUIFrame.Instance.SetResBarTop();
                    mainAssetBarCamera.enabled = true;
                }
            } else {
                if (MainUIFrame.Instance != null && MainUIFrame.Instance.isActived) {
                    MainUIFrame.Instance.SetResBarNormal();
                    mainAssetBarCamera.enabled = false;
                }
            }
        }
    }
}
