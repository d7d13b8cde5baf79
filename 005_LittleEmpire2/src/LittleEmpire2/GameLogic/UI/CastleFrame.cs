/*
 * Castle frame that shows one of several lists (base info, soldiers, science, items or crusade
 * soldiers) plus a few account actions. Every list message calls Refresh with a window type.
 * Refresh clears the view's objects, adds one view object per entry from the main user's data, and
 * stores the type in m_currWindowType so the next Active redraws the same list. Both soldier lists
 * are sorted by warrior config showId and padded with placeholder slots up to ten. The account
 * handlers open the register, head or password frames, or leave for the login state.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using PBViewArmySoldierCount = com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount;
using PBViewTechLevel = com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel;
using Obj = LittleEmpire2.GameLogic.LogicObjs.LogicObj;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class CastleFrame : GUIFrame
    {
        public static CastleFrame Instance = null;

        /// <summary>
        /// Remembers the last list drawn; it starts on the soldier list and is updated at the end
        /// of every Refresh.
        /// </summary>
        public int m_currWindowType = (int)(Testing.ECastleWindowType.eSoldier);

        public CastleFrame(int frameID)
            : base(frameID)
        {
            Instance = this;

            m_notUseOpenCloseAnim = true;
        }

        #region Handler

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseCastleMsg"), HandleCloseCastleMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CastleSoldierMsg"), HandleCastleSoldierMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CastleScienceMsg"), HandleCastleScienceMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CastleItemMsg"), HandleCastleItemMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CastleBaseInfoMsg"), HandleCastleBaseInfoMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangePasswordMsg"), HandleChangePasswordMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeAccountMsg"), HandleChangeAccountMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeHeadMsg"), HandleChangeHeadMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("UserRegMsg"), HandleUserRegMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);

            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseCastleMsg"), HandleCloseCastleMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CastleSoldierMsg"), HandleCastleSoldierMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CastleScienceMsg"), HandleCastleScienceMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CastleItemMsg"), HandleCastleItemMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CastleBaseInfoMsg"), HandleCastleBaseInfoMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangePasswordMsg"), HandleChangePasswordMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeAccountMsg"), HandleChangeAccountMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeHeadMsg"), HandleChangeHeadMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("UserRegMsg"), HandleUserRegMsg);
        }

        private void HandleUserRegMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CASTLE_FRAME), false);
            App.CurGame.GUIFrameMgr.Active((int)(GUIFrameID.ACCOUNT_REGISTER_FRAME));
        }

        private void HandleChangeHeadMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active((int)(GUIFrameID.CHANGE_HEAD_FRAME));
        }

        private void HandleChangePasswordMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active((int)(GUIFrameID.ACCOUNT_CHANGE_PASSWORD_FRAME));
        }

        /// <summary>
        /// Pushes the login state as a waiting state, then switches to the loading state with
        /// "Login" and true as its parameters.
        /// </summary>
        private void HandleChangeAccountMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CASTLE_FRAME), false);


            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.LOGIN, new LoginStateParam());

            LoadingStateParam param = new LoadingStateParam("Login", true);
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param);
        }

        private void HandleCastleSoldierMsg(GUIMsg msg)
        {
            Refresh((int)Testing.ECastleWindowType.eSoldier);
        }

        private void HandleCastleScienceMsg(GUIMsg msg)
        {
            Refresh((int)Testing.ECastleWindowType.eScience);
        }

        private void HandleCastleItemMsg(GUIMsg msg)
        {
            Refresh((int)Testing.ECastleWindowType.eItem);
        }

        private void HandleCastleBaseInfoMsg(GUIMsg msg)
        {
            Refresh((int)Testing.ECastleWindowType.eBaseInfo);
        }

        public override void Active()
        {
            base.Active();
            Refresh(m_currWindowType);
        }

        /// <summary>
        /// Orders soldiers by ascending showId from each type's level 0 warrior config and returns
        /// 0 for equal ids. For example, showIds 7 and 3 return 1, so the second soldier sorts
        /// first. Both soldier lists use it.
        /// </summary>
        private int SoldierComparator(PBViewArmySoldierCount lhs, PBViewArmySoldierCount rhs)
        {
            PBWarriorConf lhsWarriorConf = App.CurGame.ConfigManager.GetWarriorConf(lhs.type, 0);
            PBWarriorConf rhsWarriorConf = App.CurGame.ConfigManager.GetWarriorConf(rhs.type, 0);
            return lhsWarriorConf.showId == rhsWarriorConf.showId ? 0 : lhsWarriorConf.showId < rhsWarriorConf.showId ? -1 : 1;
        }

        private void Refresh(int iType)
        {

            // Clearing first keeps a switch between lists from stacking entries left by the
            // previous list.
            this.CallWapperFunction("CastleObjsClear", null);
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // The base info list adds nothing, so after the clear its view stays empty; the type
            // is still stored at the end.
            if (iType == (int)(Testing.ECastleWindowType.eBaseInfo))
            {

            }
            else if (iType == (int)(Testing.ECastleWindowType.eSoldier))
            {
                List<PBViewArmySoldierCount> listArmySoldierCount = new List<PBViewArmySoldierCount>();
                // Copied into a new list so sorting does not reorder the user's own soldier
                // collection.
                listArmySoldierCount.AddRange(dataSysUser.MainUser.army.soldiers);

                listArmySoldierCount.Sort(new System.Comparison<PBViewArmySoldierCount>(SoldierComparator));

                // count starts at the number of soldier entries and drops by one for each
                // zero-count entry, so it ends as the number of visible soldiers. The second loop
                // then adds MaxSoldierCount minus that many placeholders. For example, 4 entries
                // with one at zero give count 3 and 7 placeholders. With more than ten visible
                // soldiers, no placeholders are added.
                int MaxSoldierCount = 10;
                int count = dataSysUser.MainUser.army.soldiers.Count;
                foreach (PBViewArmySoldierCount iter in listArmySoldierCount)
                {
                    if (iter.count != 0)
                    {
                        this.CallWapperFunction("AddSoldierObjs", iter.type);
                    }
                    else
                    {
                        --count;
                    }
                }
                for (int i = 0; i < (MaxSoldierCount - count); ++i)
                {
                    // Placeholders are passed as -i, giving 0, -1, -2 and so on.
                    this.CallWapperFunction("AddSoldierObjs", -i);
                }
            }
            else if (iType == (int)(Testing.ECastleWindowType.eScience))
            {
                // One science object per tech entry, whatever its level.
                foreach (PBViewTechLevel iter in dataSysUser.MainUser.tech.techLevel)
                {
                    this.CallWapperFunction("AddScienceObjs", iter.type);
                }
            }
            else if (iType == (int)(Testing.ECastleWindowType.eItem))
            {
                foreach (PBViewItem iter in dataSysUser.MainUser.items)
                {
                    // Only items with leftTime above zero are shown, keyed by gid.
                    if (iter.leftTime > 0)
                    {
                        this.CallWapperFunction("AddItemObjs", iter.gid);
                    }
                }
            }
            else if (iType == (int)Testing.ECastleWindowType.eCrusadeSoldier)
            {
                DataSysUser dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                PBViewCrusade crusade = dataUser.MainUser.crusade;

                List<PBViewArmySoldierCount> defenses = new List<PBViewArmySoldierCount>();
                // crusade.soldiers is a flat list of type and count pairs, read two at a time, so
                // [t1, c1, t2, c2] becomes two soldier counts.
                for (int j = 0; j < crusade.soldiers.Count; j = j + 2)
                {
                    PBViewArmySoldierCount army = new PBViewArmySoldierCount();
                    army.type = crusade.soldiers[j];
                    army.count = crusade.soldiers[j + 1];
                    defenses.Add(army);
                }
                // From here the crusade list pads to ten slots the same way as the soldier list,
                // with count starting at the number of pairs.
                defenses.Sort(new System.Comparison<PBViewArmySoldierCount>(SoldierComparator));

                int MaxSoldierCount = 10;
                int count = defenses.Count;
                foreach (PBViewArmySoldierCount iter in defenses)
                {
                    if (iter.count != 0)
                    {
                        this.CallWapperFunction("AddSoldierObjs", iter.type);
                    }
                    else
                    {
                        --count;
                    }
                }
                for (int i = 0; i < (MaxSoldierCount - count); ++i)
                {
                    this.CallWapperFunction("AddSoldierObjs", -i);
                }
            }
            // Stored after drawing, even for a type that no branch matches.
            m_currWindowType = iType;
        }

        private void HandleCloseCastleMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CASTLE_FRAME), false);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion
    }
}
