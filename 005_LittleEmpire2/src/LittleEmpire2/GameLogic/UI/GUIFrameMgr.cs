using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    public class GUIFrameID
    {
        public const int MAINUIFRAME = 1;
        public const int MAPFRAME = 2;
        public const int EMPIREITEMBOX = 3;
        public const int BuildingItemBOX = 4;
        public const int LEFTTIPBOX = 5;
        public const int BOTTOMLEFTTIP = 6;
        public const int WAITINGFRAME = 7;
        public const int HEROESMANAGEFRAME = 8;

        public const int EQUIPMENTFRAME = 10;
        public const int EQUIPMENT_INFO_BOX = 11;
        public const int BUILDINGINFOBOX = 12;
        public const int BUILDINGUpgradeFRAME = 13;
        public const int RESEARCHFRAME = 14;
        public const int LEVEL_UP_BOX = 15;
        public const int SHOPFRAME = 16;
        public const int ITEMINFOBOX = 17;
        public const int AFFIRMFRAME = 18;
        public const int FORGEFACTORYFRAME = 19;
        public const int FORGEFRAME = 20;
        public const int FRAMEINFOBOX = 21;
        public const int HERODETAILFRAME = 22;
        public const int HERO_HELPERFRAME = 23;
        public const int HERO_TIPFRAME = 24;
        public const int ALLPLAYERSFRAME = 25;
        public const int PLAYERITEMINFO = 26;
        public const int SOLDIERFRAME = 27;
        public const int SOLDIER_RECRUITMENT_INFO = 28;
        public const int SOLDIER_RECRUITMENT_INTENSIFY = 29;
        public const int SOLDIERUPGRADEFRAME = 30;
        public const int SOLDIERUPGRADEINFO = 31;
        public const int SOLDIERUPGRADEINTENSIFY = 32;
        public const int SCIENCEUPINFO = 33;
        public const int BUILDING_UP_INFO_FRAME = 34;
        public const int EMPIRENAMEINPUTBOX = 35;
        public const int SETTINGFRAME = 36;
        public const int SETNAMEFRAME = 37;
        public const int FRIENDSFRAME = 38;
        public const int LOAD_SAVED_GAME_WIDGET = 39;
        public const int GAMEHELPWIDGET = 40;
        public const int STARTGAMEWIDGET = 41;
        public const int ACHIEVEMENTLISTWIDGET = 42;
        public const int ARRESTINFOWIDGET = 43;
        public const int COMBAT_FRAME = 44;
        public const int INDISTINCTWIDGET = 45;
        public const int INDISTINCT_INFO_WIDGET = 46;
        public const int PLAYEROUTCOMEFRAME = 47;
        public const int ARREST_REFRESH_BOX = 48;
        public const int FRIENDINFOBOX = 49;
        public const int LINKHERO_FRAME = 50;
        public const int LINKHERO_INFOBOX = 51;
        public const int FRIENDAROUNDFRAME = 52;
        public const int WIDGETFRAME = 53;
        public const int WARNTIPFRAME = 54;
        public const int FRIENDS_REQUEST_NEW_INFO = 55;
        public const int VITORYFRAME = 56;
        public const int MAINASSETBARIDBOX = 57;
        public const int TASKTOASTFRAME = 58;
        public const int TIPWINDOW = 59;
        public const int OFFLINELOADSTATEFRAME = 60;
        public const int BOOSTWIDEBOX = 61;
        public const int FRAMELOADINFOBOX = 62;
        public const int DOMAINWARINFOFRAME = 63;
        public const int BATTLELISTFRAME = 64;
        public const int ADVENTUREPREFRAME = 65;
        public const int ADVENTURERESULTFRAME = 66;
        public const int ADVENTURECHOICEOPTIONWIDGET = 67;
        public const int MSG_FRAME = 68;
        public const int INDISTINCTDETAILFRAME = 69;
        public const int ARRESTFRAME = 70;
        public const int WORLDMAPFRAME = 71;
        public const int SILENCEBOXFRAME = 72;
        public const int LOADVIEWFRAME = 73;
        public const int INSIDEBUILDINGFRAME = 74;
        public const int INSIDE_BUILDING_INFOFRAME = 75;
        public const int TOPLISTFRAME = 76;
        public const int TOPLISTINFOFRAME = 77;
        public const int CONSUMELIGHTBOX = 78;
        public const int HOMEINFOFRAME = 79;
        public const int FRAMELOADFRAME = 80;
        public const int INSIDEHARVESTFRAME = 81;

        public const int MINUIEX_START = 100;
        public const int NPCRECRUITMENTFRAME = 101;
        public const int PRODUCT_SPECIALTYFRAME = 102;
        public const int PRODUCT_SPECIALTY_ITEMINFO = 103;
        public const int FORGEINFOGETCUREQUIPEMNT = 104;
        public const int SELLBACKINFOGETCUREQUIPMENT = 105;
        public const int SPRIT_EQUIPMENTFRAME = 106;

        public const int MAINUIEX_END = 150;
        public const int MAINCHATFRAME_2 = 151;

        public const int BATTLE_UI_START = 200;

        public const int COMBAT_TIPRESULTFRAME = 201;
        public const int RESOURCEBOX = 202;
        public const int WIDGETRESOURCEBOX = 203;
        public const int DRAGGABLE_GROUPBOX = 204;
        public const int ATTACKERBOX = 205;
        public const int CHECKPOINTBOX = 206;
        public const int CHECKPOINTFRAME = 207;
        public const int CHECKRESULTBOX = 208;
        public const int BASEFIGHTFRAME = 209;
        public const int FIGHTOPTIONBOX = 210;
        public const int BATTLEHEROFRAME = 211;
        public const int COUNTDOWNBOX = 212;
        public const int GUILDBATTLEFRAME = 213;
        public const int COUNTDOWNFRAME = 214;
        public const int FRIENDITEMINFO = 215;
        public const int INFOWITHVERTICALTAB = 216;
        public const int RESBOARD = 217;
        public const int APPENDATTRIBUTEWIDGET = 218;
        public const int HEROVIEWQUALITYWIDGET = 220;
        public const int HEROSKINWIDGET = 221;
        public const int TUTIORAL_FRAME = 222;

        public const int PVP_START = 300;
        public const int SERVERLISTFRAME = 301;
        public const int PVPTIPFRAME = 302;
        public const int BATTLETOASTFRAME = 303;
        public const int PVPBATTLEFRAME = 304;
        public const int BATTLEFRAME_V1LOSE = 305;

        public const int NEWBIE_START = 400;
        public const int NEWBIEFRAME = 401;
        public const int NEWBIEFRAMEEX = 402;
        public const int NEWBIEHERESAY = 403;
        public const int HERODESCRIBEFRAME = 404;
        public const int LETTERTONEWBIEFRAME = 405;
        public const int SOLDIER_UPGRADE_WORD = 406;
        public const int NEWBIE_TIP_FRAME = 407;
        public const int EMPIRE_SPREAD_TIPFRAME = 408;
        public const int GUIDE_TEMPL_WIDGET = 409;
        public const int ATTACK_CAMP = 410;
        public const int THIEFRAME = 411;
        public const int MONSTERDESCRIBEFRAME = 412;
        public const int NEWBIESKIPFRAME = 413;
        public const int NEWBIESREENDESCRIBE = 414;
        public const int NEWBIE_END = 499;

        public const int BEASTRAISEFRAME = 500;
        public const int BEASTTAMEFRAME = 501;
        public const int FRAGMENTINFO = 502;
        public const int BEASTTRAINFRAME = 503;
        public const int BEASTTRAITEMINFO = 504;

        public const int RNG_TEHUI_FRAME = 505;
        public const int EFFECT_ALBUM = 506;
        public const int WELFAREFRAME = 507;
        public const int RUNEINFOWIDGET = 601;
        public const int COMPOSE_RUNEFRAME = 602;
        public const int RUNEPEDIA = 605;
        public const int RUNEPREVIEW = 606;
        public const int RUNECOMPOSERESULTFRAME = 607;

        public const int ATELIERFRAME = 701;
        public const int SAINTBOXFRAME = 702;
        public const int FRAME_710 = 710;
        public const int FRAME_715 = 715;
        public const int FRAME_720 = 720;
        public const int FRAME_721 = 721;
        public const int FRAME_731 = 731;
        public const int FRAME_741 = 741;
        public const int FRAME_751 = 751;
        public const int FRAME_752 = 752;
        public const int FRAME_753 = 753;

        public const int FRAME_801 = 801;
        public const int FRAME_802 = 802;
        public const int FRAME_803 = 803;
        public const int FRAME_804 = 804;
        public const int FRAME_805 = 805;
    }

    /// <summary>
    /// GUI系统
    /// </summary>
    public class GUIFrameMgr
    {
        /// <summary>
        /// A snapshot of the frame ids that were open for one account.
        /// </summary>
        class FrmsInfo
        {
            public long userId;
            public List<int> actives;
        }
        GameObject mainAssetBar;
        UnityEngine.Camera mainAssetBarCamera;
        GUIMsgMgr mGuiMsgMgr = new GUIMsgMgr();
        GUIFrameBuilder mFrmBuilder = new GUIFrameBuilder();
        Dictionary<int, GUIFrame> mGUIFrames = new Dictionary<int, GUIFrame>(); // all is registered
        List<int> mActiveFrmList = new List<int>();                             // all is actived
        List<int> mPrepareActiveList = new List<int>();                         // all is waiting for actived
        List<int> mPreparedeActiveList = new List<int>();                       // all is waiting for deactived
        List<int> mStoreFrmList = new List<int>();                              // all is actived not contained before actived
        /// <summary>
        /// Snapshots are kept last in, first out. Popping restores the newest one for the current
        /// account.
        /// </summary>
        Stack<FrmsInfo> mFrmsNeedRestoreStack = new Stack<FrmsInfo>();          // all is actived not contained before actived
        /// <summary>
        /// Frame ids to skip on the next PopStoreFrame. It is cleared after each restore.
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

        public void InitAssetBarUI() {
            mainAssetBar = MonoBehaviour.Instantiate(Resources.Load("MainAssetBar")) as GameObject;
            // Pushing the bar 1000 units along z keeps it away from the frames, which
            // UpdateActiveList places at z from 0 downward.
            mainAssetBar.transform.position += 1000f * Vector3.forward;
            mainAssetBarCamera = mainAssetBar.GetComponentInChildren<UnityEngine.Camera>();
            // Depth 100 draws this camera after lower-depth cameras. It stays off until a top-most
            // frame asks for the resource bar.
            mainAssetBarCamera.depth = 100;
            mainAssetBarCamera.enabled = false;
            MonoBehaviour.DontDestroyOnLoad(mainAssetBar);
        }

        /// <summary>
        /// 关闭消息系统
        /// </summary>
        public void Shutdown()
        {
            // Frames are hidden before they are released, and the message system shuts down last,
            // because frames unregister from it.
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
            // Queued changes are applied before messages are handled and frames are updated, so
            // handlers and Update see this frame's active set.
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
            if (frm == null)
            {
                return;
            }

            // A second frame with the same id is ignored, and the first registration stays.
            if (mGUIFrames.ContainsKey(frm.frameID))
            {
                return;
            }

            // The manager link and the handlers are set before the frame goes into the dictionary.
            // UnRegister undoes these same steps.
            frm.mMainMgr = this;
            frm.RegisterHandlers(mGuiMsgMgr);
            mGUIFrames.Add(frm.frameID, frm);
        }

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

        public GUIFrame GetFrame(int frmID)
        {
            if (!mGUIFrames.ContainsKey(frmID))
            {
                return null;
            }

            return mGUIFrames[frmID];
        }

        public void StoreFrame()
        {
            // Frames are appended with no check for duplicates. Calling this twice before
            // restoring will activate the same ids twice, which Active ignores.
            foreach (int frmID in mActiveFrmList)
            {
                if (frmID != GUIFrameID.LEFTTIPBOX)
                {
                    mStoreFrmList.Add(frmID);
                }
            }
        }

        public void AcitveRestore()
        {
			// Each stored frame is queued through Active, so any frame that is already active or
			// already queued is skipped.
			foreach (int frmID in mStoreFrmList)
			{
				Active(frmID);
			}
            mStoreFrmList.Clear();
        }
        /// <summary>
        /// Saves a snapshot of the open frames tagged with the current account id, so that only the
        /// same account can restore it later.
        /// </summary>
        public void PushStoreFrame()
        {
            FrmsInfo info = new FrmsInfo();
            List<int> frms = new List<int>();
            foreach (int frmID in mActiveFrmList)
            {
                // Frames that are already queued to close are left out of the snapshot.
                if (mPreparedeActiveList.Contains(frmID))
                {
                    continue;
                }
                // These frames are never saved and restored.
                if (frmID == GUIFrameID.LEFTTIPBOX
                    || frmID == GUIFrameID.SOLDIERFRAME
                    || frmID == GUIFrameID.FRAME_803
                    || frmID == GUIFrameID.NEWBIE_END
                    || frmID == GUIFrameID.SILENCEBOXFRAME
                    || frmID == GUIFrameID.WIDGETFRAME)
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
        /// Restores the most recent snapshot for the current account. Snapshots for other accounts
        /// pushed on top of it are thrown away.
        /// </summary>
        public void PopStoreFrame()
        {
            if (mFrmsNeedRestoreStack.Count == 0)
                return;
            DataSysUser userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            bool hasUser = false;
            // The stack is checked first. Without that, the pop loop below would empty the stack
            // and throw when no snapshot belongs to this user.
            foreach (var info in mFrmsNeedRestoreStack) {
                if (info.userId == userDataSys.MainUser.userInfo.id) {
                    hasUser = true;
                }
            }
            if (!hasUser) {
                return;
            }
            FrmsInfo restoreInfo = null;
            while (true) {
                restoreInfo = mFrmsNeedRestoreStack.Pop();
                if (restoreInfo == null || restoreInfo.userId == userDataSys.MainUser.userInfo.id) {
                    break;
                }
            }
            if (restoreInfo == null) {
                return;
            }
            foreach (int frmId in restoreInfo.actives)
            {
                // Ids in results are skipped during this restore. The list is cleared afterward,
                // so each skip list applies to only one restore.
                if (results.Contains(frmId))
                {
                    continue;
                }
                var tarFrm = GetFrame(frmId);
                // Every id in a snapshot has to still be registered. GetFrame returns null
                // otherwise, and this line would throw.
                tarFrm.isRestoreActive = true;
                Active(frmId);
            }
            results.Clear();
        }

        public void PushAccountLoginFrame()
        {
            LoginState.Channel_ShowChannelCenterView();
        }

        public void Active(int frmID)
        {
            GUIFrame targetFrame;
            mGUIFrames.TryGetValue(frmID, out targetFrame);
            if (targetFrame == null)
            {
                Logger.Log("not registered frame: " + frmID);
                return;
            }

            // Before Active runs, the frame may still be waiting to be hidden. It is hidden right
            // away and dropped from both lists, so the request below queues a fresh activation
            // instead of being ignored as already active.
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
            if (!mPrepareActiveList.Contains(frmID))
            {
                // add to wait for active list
                mPrepareActiveList.Add(frmID);
                // Loading starts only the first time an id is queued. Repeat calls before the next
                // Update do not load it again.
                targetFrame.TestLoad();
            }
        }

        public void DeActive(int frmID, bool forceDeactive = false)
        {
            GUIFrame guiFrame = GetFrame(frmID);
            // A frame that animates plays its close animation and returns. It is not removed yet.
            // The next DeActive call, made while the animation is playing or with force set,
            // actually queues it. An id that is not registered skips this step because the frame
            // is null.
            if (!forceDeactive && guiFrame != null && (guiFrame.needAnimatable && !guiFrame.isPlayingCloseAnimation)){
                guiFrame.PlayCloseAnimation();
                return;
            }
            if (!mGUIFrames.ContainsKey(frmID))
            {
                Logger.Log("not registered frame " + frmID);
                return;
            }

            // A frame that is not active yet is only taken off the pending-show queue. Nothing is
            // queued to hide it.
            if (!mActiveFrmList.Contains(frmID))
            {
                // remove from wait-for-active list = not active
                if (mPrepareActiveList.Contains(frmID))
                {
                    mPrepareActiveList.Remove(frmID);
                }
                return;
            }

            // Hiding is deferred to the next Update. Until then the frame stays in the active
            // list, and IsActive still reports it.
            if (!mPreparedeActiveList.Contains(frmID))
            {
                // add to wait-for-deactive list
                mPreparedeActiveList.Add(frmID);
            }
        }

        /// <summary>
        /// Also true for frames that are queued to show but not shown yet.
        /// </summary>
        public bool IsActive(int frmID)
        {
            return mActiveFrmList.Contains(frmID) || mPrepareActiveList.Contains(frmID);
        }

        public void CloseNonNiewbieFrames()
        {
            // The pending list is copied because DeActive can remove entries from it while this
            // loop runs.
            foreach (int frmID in new List<int>(mPrepareActiveList))
            {
                CloseNonNiewbieFrame(frmID);
            }

            // The active list is not copied here. DeActive only adds to the pending-hide list and
            // does not change this list, unless a close animation's callback does.
            foreach (int frmID in mActiveFrmList)
            {
                CloseNonNiewbieFrame(frmID);
            }

            this.ClearFrameNeedRestoreStack();
            // Resetting this field together with the frame closes is part of the contract of this
            // method.
            BuildingState.curBuildingIOCID = 0;
        }

        private void CloseNonNiewbieFrame(int frmID)
        {
            switch (frmID)
            {
                // These tip frames stay open when other frames are closed.
                case GUIFrameID.LEFTTIPBOX:
                case GUIFrameID.TIPWINDOW:
                    break;
                default:
                    this.DeActive(frmID);
                    break;
            }
        }

        public GUIFrame GetTopMostFrame()
        {
            if (mActiveFrmList.Count > 0)
                return mGUIFrames[mActiveFrmList[mActiveFrmList.Count - 1]];

            return null;
        }

        public GUIFrame GetNewbieTargetFrame(int frmID)
        {
            var targetFrame = GetFrame(frmID);
            if (targetFrame != null)
            {
                // A top-most frame is returned only while it is the current top frame. Otherwise
                // it is returned whenever it is registered.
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
            bool bListChange = false;

            // 调用Active()后的激活

            if (mPrepareActiveList.Count > 0)
            {
                // The copy lets the loop read a snapshot of the pending list, which is cleared
                // once the loop ends.
                List<int> activeFrmList = new List<int>(mPrepareActiveList);

                // This is the layer index of the frame that was on top before this pass. Top-most
                // frames opened now must go above it.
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

                        // The frame only gets a depth and an Active call if it is not already
                        // shown. Either way its id is still added to the active list.
                        if (!frm.isActived)
                        {
                            // Depth starts at 10 plus the active count after the add, so the first
                            // frame gets 11, the second 12, and later frames sort above earlier
                            // ones.
                            int depth = 10 + mActiveFrmList.Count;
                            if (frm.isTopMost)
                            {
                                ++curDepthIndex;
                                depth += 50;
                                // A top-most frame gets the larger of (count + 60) and one above
                                // the previous top frame's layer. Example: with 3 active frames
                                // and a top layer index of 80, depth is max(63, 82) = 82.
                                if (curDepthIndex + 1 > depth)
                                    depth = curDepthIndex + 1;

                                frm.SetDepth(depth);
                                // Later top-most frames in this same pass stack above this one,
                                // because the running index follows the layer the frame actually
                                // got.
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
                // Deactivations run after activations in the same pass. A frame queued both ways
                // ends up hidden.
                foreach (int frmID in mPreparedeActiveList)
                {
                    // Remove returns false for ids that were never active, so those entries change
                    // nothing.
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

        private void UpdateActiveList()
        {
            Vector3 curPos = Vector3.zero;
            bool needResBar = false;
            foreach (int index in mActiveFrmList)
            {
                GUIFrame guiFrm = mGUIFrames[index];
                // If any active frame has no root object yet, layout stops here. Later frames are
                // not placed, and the resource bar stays as it was.
                if (null == guiFrm.rootObject) {
                    return;
                }

                // Only top-most frames decide whether the bar is shown. The last one in the list
                // wins, and eNotNeed can turn off a request made by an earlier frame. Other enum
                // values change nothing.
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

                if (guiFrm.frameID == GUIFrameID.ATELIERFRAME) {
                    guiFrm.SetDepth(100);
                }
                guiFrm.SetPosition(curPos);

                // Each later frame sits 5 units closer to the camera. Example: the third active
                // frame is placed at z = -10.
                curPos -= Vector3.forward * 5.0f;
            }
            // The bar camera is switched only while the main UI frame is active. Otherwise the
            // camera keeps its last state.
            if (needResBar) {
                if (MainUIFrame.mainUiFrm != null && MainUIFrame.mainUiFrm.isActived) {
                    MainUIFrame.mainUiFrm.SetResBarTop();
                    mainAssetBarCamera.enabled = true;
                }
            } else {
                if (MainUIFrame.mainUiFrm != null && MainUIFrame.mainUiFrm.isActived) {
                    MainUIFrame.mainUiFrm.SetResBarNormal();
                    mainAssetBarCamera.enabled = false;
                }
            }
        }
    }
}
