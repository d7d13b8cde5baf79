/*
 * Runs a hero lineup screen. It builds one slot per battle position and one swipeable model page
 * per placed hero, tracks the selected hero, and sends taps on that hero's gear, artifact or
 * portrait to the matching frames. It works in two modes: the player's own team, read from the
 * user and warrior data systems, or group mode (IsGroup), where heroList, equipList and artList
 * are filled in from outside and lookups go through HeroToBattleFrameWrapper. Active resets the
 * selection and calls Refresh, which rebuilds the slots, then the model pages, then the selection,
 * in that order. curHeroList gives the shared index space used by curIndex, the model panel
 * offsets and the swipe handling. All drawing is done through CallWapperFunction with named
 * functions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// A GUI frame driven by hashed GUI messages; its selected hero and equipment slot code are
    /// static, so they stay set between openings of the frame.
    /// </summary>
    class HeroToBattleFrame : GUIFrame
    {
        /// <summary>
        /// The hero whose data, model and gear are on screen; null when the lineup is empty. It is
        /// static, so every instance shares it, and Refresh swaps it for the current copy held by
        /// the warrior data system.
        /// </summary>
        public static PBViewHero curHero = null;
        /// <summary>
        /// Number of position slots AddHerosWithPos builds: the user level's active count for the
        /// own team, or heroList.Count in group mode.
        /// </summary>
        private int pageMax = 0;
        /// <summary>
        /// Index into curHeroList of the model page on screen; -1 means no selection, and Active
        /// resets it so the next SetCur picks again.
        /// </summary>
        public int curIndex=-1;
        public static bool IsActive=false;
        /// <summary>
        /// Target x offset for the model panel during a swipe, always a multiple of -limit.
        /// </summary>
        private int add;
        /// <summary>
        /// Upper bound that HandleDragHeroToBattleMsg uses when stepping curIndex forward.
        /// </summary>
        private int dragPageMax;
        public bool IsGroup=false;
        public int groupLevel;

        /// <summary>
        /// One-shot battle position to select on the next SetCur; SetCur turns it into curIndex and
        /// sets it back to -1.
        /// </summary>
        public int curPos = -1;
        /// <summary>
        /// Width of one hero model page; page k is shown when the model panel sits at x = -k * 500.
        /// </summary>
        private int limit= 500;

        /// <summary>
        /// Width of one slot in the hero list panel, used to scroll the list so that positions past
        /// 6 stay in view.
        /// </summary>
        private int limitEx = 98;
        /// <summary>
        /// Equipment slot being edited: 1 weapon, 2 cloth, 3 armet, 4 left decoration, 5 right
        /// decoration, 6 artifact. It is copied into EquipInformationFrame.EquipType and picks the
        /// bag list in OpenFrame.
        /// </summary>
        public static int chooseType = 0;
        public bool isGroupShown = false;
        public int count = 0;

        /// <summary>
        /// Group-mode data: heroList is the roster searched by position, equipList and artList hold
        /// that roster's gear. In own-team mode the user data system is used instead.
        /// </summary>
        public List<PBViewHero> heroList = new List<PBViewHero>();
        public List<PBViewEquip> equipList = new List<PBViewEquip>();
        public List<PBViewHeroArtifact> artList = new List<PBViewHeroArtifact>();
        /// <summary>
        /// Heroes actually placed, in position order; the i-th entry owns model page i.
        /// </summary>
        public List<PBViewHero> curHeroList = new List<PBViewHero>();

        /// <summary>
        /// Set by the constructor, so it points at the most recently built frame.
        /// </summary>
        public static HeroToBattleFrame Inst;
        // Set by the battle result screen before it opens this frame for the player's own team.
        public static List<PBViewHeroArtifact> AllArtifactTeam;
        public int BackCameraType;

        /// <summary>
        /// Records itself in Inst, turns on the base class's escape processing and asks for no
        /// resource bar.
        /// </summary>
        public HeroToBattleFrame(int frameId)
            : base(frameId)
        {
            Inst = this;
            m_bIsEscProcessor = true;
            useResBarType = ENeedResBarType.eNotNeed;
        }

        /// <summary>
        /// Each handler is keyed by the hash of its message name. UnRegisterHandlers must mirror
        /// this list name for name, or a handler stays attached after the frame closes.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroToBattleClose"), HandleHeroToBattleClose);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BattleHeroItemMsg"), HandleBattleHeroItemMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ClkHeroToBattleMsg"), HandleClkHeroToBattleMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("DragHeroToBattleMsg"), HandleDragHeroToBattleMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeArmetMsg"), HandleChangeArmetMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeArtifactMsg"), HandleChangeArtifactMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeClothsMsg"), HandleChangeClothsMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeDecorationLeftMsg"), HandleChangeDecorationLeftMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeDecorationRightMsg"), HandleChangeDecorationRightMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeWeaponMsg"), HandleChangeWeaponMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeToHeroGroup"), HandleChangeToHeroGroup);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ActiveHeroMsg"), HandleActiveHeroMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroDetailInfoMsg"), HandleHeroDetailInfoMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChangeBattleHeroMsg"), HandleChangeBattleHeroMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BattleHeroTypeMsg"), HandleBattleHeroTypeMsg); 
        }

        /// <summary>
        /// Removes exactly the pairs added in RegisterHandlers.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroToBattleClose"), HandleHeroToBattleClose);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BattleHeroItemMsg"), HandleBattleHeroItemMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ClkHeroToBattleMsg"), HandleClkHeroToBattleMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("DragHeroToBattleMsg"), HandleDragHeroToBattleMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeArmetMsg"), HandleChangeArmetMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeArtifactMsg"), HandleChangeArtifactMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeClothsMsg"), HandleChangeClothsMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeDecorationLeftMsg"), HandleChangeDecorationLeftMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeDecorationRightMsg"), HandleChangeDecorationRightMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeWeaponMsg"), HandleChangeWeaponMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeToHeroGroup"), HandleChangeToHeroGroup);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ActiveHeroMsg"), HandleActiveHeroMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroDetailInfoMsg"), HandleHeroDetailInfoMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChangeBattleHeroMsg"), HandleChangeBattleHeroMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BattleHeroTypeMsg"), HandleBattleHeroTypeMsg);
        }

        /// <summary>
        /// Maps a HeroType value to its multilanguage key; any other type gives an empty string,
        /// which is still passed to GetMutiText.
        /// </summary>
        private string GetTypeText(int type)
        {
            string text = string.Empty;
            switch (type)
            {
                //英雄类型:1、近战-战士；2、远程-游侠；3、治疗-牧师；4、辅助-术士；5、神圣-圣骑士；6、攻击辅助-个性英雄
                case ((int)HeroType.HERO_TYPE_NEAR):
                    text = "text_1073";
                    break;
                case ((int)HeroType.HERO_TYPE_LONG):
                    text = "text_1074";
                    break;
                case ((int)HeroType.HERO_TYPE_TREAT):
                    text = "text_1075";
                    break;
                case ((int)HeroType.HERO_TYPE_ASSIST):
                    text = "text_1076";
                    break;
                case ((int)HeroType.HERO_TYPE_HOLY):
                    text = "text_1077";
                    break;
                case ((int)HeroType.HERO_TYPE_PERSONALITY):
                    text = "text_1078";
                    break;
            }
            return text;
        }

        /// <summary>
        /// Looks up the config for the current hero's gid and star and toasts its role text;
        /// curHero must not be null here.
        /// </summary>
        private void HandleBattleHeroTypeMsg(GUIMsg msg)
        {
            PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(curHero.gid, curHero.star);
            UICommon.ShowToast(App.Multilanguage.GetMutiText(GetTypeText(heroConf.hero.type)));
        }
        
        /// <summary>
        /// Opens the hero choose frame for the current hero's position, keeping whatever
        /// HeroChooseFrame.HeroInfo already holds. It refuses with a message box when the warrior
        /// system reports no on-home heroes.
        /// </summary>
        private void HandleChangeBattleHeroMsg(GUIMsg msg)
        {
            DataSysWarrior playerHeroSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
            int[] positions = playerHeroSys.GetAllOnHomeHeroGid();
            if (positions.Length == 0)
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_423"));
                return;
            }
            if (curHero != null)
            {
                HeroChooseFrame.HeroPosition = curHero.pos;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_CHOOSE_FRAME);
            }
        }

        /// <summary>
        /// Hands the current hero to the wrapper's detail view; does nothing with no selection.
        /// </summary>
        private void HandleHeroDetailInfoMsg(GUIMsg msg)
        {
            if (curHero != null)
            {
                CallWapperFunction("ShowHeroDetailAttr", curHero);
            }
        }

        /// <summary>
        /// Hides the group panel first, so even a refused tap in group mode closes it. Group mode
        /// stops there, because the lineup is read-only.
        /// </summary>
        private void HandleActiveHeroMsg(GUIMsg msg)
        {
            CallWapperFunction("ShowGroup",false);
            if (IsGroup)
            {
                return;
            }
            DataSysWarrior playerHeroSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
            int[] positions = playerHeroSys.GetAllOnHomeHeroGid();
            if (positions.Length == 0)
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_423"));
                return;
            }
            // HeroInfo is cleared so the choose frame starts with no hero, for the slot given by
            // the message's heroIndex.
            ActiveHeroMsg activeHeroMsg = msg as ActiveHeroMsg;
            HeroChooseFrame.HeroInfo=null;
            HeroChooseFrame.HeroPosition = activeHeroMsg.heroIndex;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_CHOOSE_FRAME);
        }

        /// <summary>
        /// Wired to the hero list's drag-finished event so the list keeps no default drag-end
        /// behaviour.
        /// </summary>
        private void OnHeroItemDragFinish()
        {
        }

        /// <summary>
        /// Snaps the model panel to a page after a swipe and updates the selection when the page
        /// changed.
        /// </summary>
        private void OnHeroModelDragFinish()
        {
            Transform tf = rootObject.transform.FindChild("HeroModelPanel");
            // A drag of a hero held out of a hero model item only springs the panel back to x = 0
            // and does not change the page.
            if (LittleEmpire2.Base.InputManager.InputMgr.InputSelectHeroObj != null && LittleEmpire2.Base.InputManager.InputMgr.InputSelectHeroObj.transform.parent.name == "HeroModelPanel/Grid/HeroModelItem(Clone)")
            {
                SpringPanel.Begin(tf.gameObject, new Vector3(0f, 0, 0), 10f);
                return;
            }

            // Offset of the page that was showing; px is how far the panel now sits from it.
            add = -curIndex * limit;
            float px = tf.localPosition.x-add;
            int preIndex = curIndex;
            // A swipe counts only past a quarter page (500 / 4 = 125). With curIndex 2 the base is
            // -1000: a panel at x = -1200 gives px = -200, so add becomes -1500 and curIndex 3; a
            // panel at -900 gives px = 100 and springs back to -1000.
            if (Math.Abs(px) > limit / 4)
            {
                if (px < 0)
                {
                    add = add - limit;
                }
                else
                {
                    // Capped at 0 so a right swipe on the first page stays on page 0.
                    add = Math.Min(add + limit, 0);
                }
                
                curIndex = Math.Abs(add / limit);
            }
            SpringPanel.Begin(tf.gameObject, new Vector3(add, 0f, 0f), 10f);
            // SetCurHeroData ignores an index outside curHeroList, so a swipe past the last page
            // changes nothing in the hero data.
            if (preIndex != curIndex)
            {
                SetCurHeroData();
            }

            // Scrolls the slot list so the selected position stays visible; position 8 moves it to
            // x = -(8 - 6) * 98 = -196, while positions up to 6 keep it at 0.
            Transform tf1 = rootObject.transform.FindChild("HeroListPanel");
            if (curHero != null && curHero.pos > 6)
            {
                SpringPanel.Begin(tf1.gameObject, new Vector3(-(curHero.pos - 6) * limitEx, 0, 0f), 10f);
            }
            else
            {
                SpringPanel.Begin(tf1.gameObject, Vector3.zero, 10f);
            }
        }

        /// <summary>
        /// Makes curHero the hero at curIndex and redraws data, model, gear and selection mark; an
        /// out-of-range index leaves everything as is.
        /// </summary>
        private void SetCurHeroData()
        {
            if (curIndex >= curHeroList.Count || curIndex < 0)
            {
                return;
            }
            curHero = curHeroList[curIndex];
            if (curHero != null)
            {
                CallWapperFunction("SetHeroData", curHero);
                CallWapperFunction("ShowHeroModel", curHero);
                CallWapperFunction("SetHeroEquip", curHero);
                CallWapperFunction("SetHeroSelected", curHero);
            }
        }

        /// <summary>
        /// True while any equipment or artifact frame is open; the change handlers use it to refuse
        /// a second such frame on top.
        /// </summary>
        private bool IsEquipOrArtifactActive()
        {
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_CHOOSE_FRAME) || App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_INFORMATION_FRAME) || App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_FRAME) || App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_INFO_FRAME))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the group panel and fills it from curHeroList, once, and only when a hero is
        /// selected.
        /// </summary>
        private void HandleChangeToHeroGroup(GUIMsg msg)
        {
            if (!isGroupShown)
            {
                if (curHero == null)
                {
                    return;
                }
                CallWapperFunction("ShowGroup", true);
                AddHeroGroup();
                isGroupShown = true;
            }
        }

        /// <summary>
        /// Marks the armet slot as the one being edited and opens its equipment flow.
        /// </summary>
        private void HandleChangeArmetMsg(GUIMsg msg)
        {
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }
            HeroToBattleFrame.chooseType = 3;
            OpenFrame(curHero.armetId);
        }

        /// <summary>
        /// Opens the artifact info frame for the hero's artifact, or the wear frame when it has
        /// none.
        /// </summary>
        private void HandleChangeArtifactMsg(GUIMsg msg)
        {
            DataSysUser playerSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            //新手引导阶段，不开放神器
            if (playerSys.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel && !this.IsGroup)
            {
                UICommon.ShowToast(String.Format(App.Multilanguage.GetMutiText("text_915"), (App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel + 1).ToString()));
                return;
            }
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }
            PBViewHeroArtifact viewArt = null;
            // The artifact id is resolved in the user's own artifacts, or through the wrapper's
            // group data in group mode.
            if (!this.IsGroup)
            {
                viewArt = playerSys.GetArtifactByID(curHero.artifactId);
            }
            else
            {
                viewArt = HeroToBattleFrameWrapper.GetArt(curHero.artifactId);
            }

            if (viewArt != null)
            {
                ArtifactInfoFrame frame = (ArtifactInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME);
                frame.artifact = viewArt;
                frame.targetHeroID = curHero.id;
                frame.isRich = true;
                // Group-mode artifacts open as a preview with the compose guide hidden.
                if (this.IsGroup)
                {
                    frame.isPreview = true;
                    frame.hideComposeGuide = true;
                }
                else
                {
                    frame.isPreview = false;
                    frame.hideComposeGuide = false;
                }
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_INFO_FRAME);
            }
            else
            {
                // Group mode has nothing to equip, so an empty artifact slot does nothing and
                // chooseType is left unchanged.
                if (this.IsGroup)
                {
                    return;
                }
                // The wear frame is only opened when the user owns at least one artifact;
                // otherwise a toast explains there is none.
                if (playerSys.MainUser.artifacts.Count > 0)
                {
                    ArtifactWearFrame frame = (ArtifactWearFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_WEAR_FRAME);
                    frame.targetHeroID = curHero.id;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_WEAR_FRAME);
                }
                else
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_427"));
                }
            }
            // Reached only when a frame was opened or the no-artifact toast was shown.
            HeroToBattleFrame.chooseType = 6;
        }

        /// <summary>
        /// Same flow as the armet handler, for the cloth slot.
        /// </summary>
        private void HandleChangeClothsMsg(GUIMsg msg)
        {
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }

            HeroToBattleFrame.chooseType = 2;
            OpenFrame(curHero.clothId);
        }

        /// <summary>
        /// Same flow for the left decoration; OpenFrame also leaves out the right decoration when
        /// counting candidates.
        /// </summary>
        private void HandleChangeDecorationLeftMsg(GUIMsg msg)
        {
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }
            HeroToBattleFrame.chooseType = 4;
            OpenFrame(curHero.decorationLeftId);
        }

        /// <summary>
        /// Same flow for the right decoration; OpenFrame also leaves out the left decoration when
        /// counting candidates.
        /// </summary>
        private void HandleChangeDecorationRightMsg(GUIMsg msg)
        {
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }
            HeroToBattleFrame.chooseType = 5;
            OpenFrame(curHero.decorationRightId);

        }

        /// <summary>
        /// Same flow for the weapon slot.
        /// </summary>
        private void HandleChangeWeaponMsg(GUIMsg msg)
        {
            if (curHero == null || IsEquipOrArtifactActive())
            {
                return;
            }
            HeroToBattleFrame.chooseType = 1;
            OpenFrame(curHero.weaponId);
        }

        /// <summary>
        /// Takes the equip id held in the slot picked by chooseType; chooseType must be set before
        /// the call. It shows the item's info when the slot is filled, or the choose frame when it
        /// is empty.
        /// </summary>
        private void OpenFrame(long curEquipPos)
        {
            DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            // The bag lists are rebuilt first, so both the lookup and the candidate count below
            // see current items.
            itemSys.ReBuildBagList();
            PBViewEquip viewEquip = null;
            if (!this.IsGroup)
            {
                viewEquip = (PBViewEquip)itemSys.GetEquip(curEquipPos);
            }
            else
            {
                viewEquip = HeroToBattleFrameWrapper.GetEquip(curEquipPos);
            }
            if (viewEquip != null)
            {
                EquipInformationFrame.mEquip = viewEquip;
                EquipInformationFrame.EquipType = HeroToBattleFrame.chooseType;
                EquipInformationFrame.OpenMode = EquipInformationFrame.OpenFromHero;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_INFORMATION_FRAME);
                // The type is set to OpenAsPreview after Active, so whatever
                // Active read was OpenFromHero.
                if (this.IsGroup)
                {
                    EquipInformationFrame.OpenMode = EquipInformationFrame.OpenAsPreview;
                }
            }
            else
            {
                if (this.IsGroup)
                {
                    return;
                }
                // For an empty own-team slot, counts bag items of the slot's kind that are not
                // already in this slot. Decorations share one list, so the hero's other decoration
                // is also excluded.
                int canUserEquipCount = 0;

                if (HeroToBattleFrame.chooseType == 1)
                {
                    canUserEquipCount = GetCanUseEquipNum(curEquipPos, itemSys.GetWeaponList());
                }
                else if (HeroToBattleFrame.chooseType == 2)
                {
                    canUserEquipCount = GetCanUseEquipNum(curEquipPos, itemSys.GetArmorList());
                }
                else if (HeroToBattleFrame.chooseType == 3)
                {
                    canUserEquipCount = GetCanUseEquipNum(curEquipPos, itemSys.GetHelmetList());
                }
                else if (HeroToBattleFrame.chooseType == 4)
                {
                    canUserEquipCount = GetCanUseEquipNum(curEquipPos, itemSys.GetDecorationList(), curHero.decorationRightId);
                }
                else if (HeroToBattleFrame.chooseType == 5)
                {
                    canUserEquipCount = GetCanUseEquipNum(curEquipPos, itemSys.GetDecorationList(), curHero.decorationLeftId);
                }
                // ReplacedEquipId 0 tells the choose frame no item is being swapped out; with no
                // candidate a toast is shown.
                if (canUserEquipCount > 0)
                {
                    EquipChooseFrame.ReplacedEquipId = 0;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_CHOOSE_FRAME);
                }
                else
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_425"));
                }
            }
            
        }

        /// <summary>
        /// Counts the items in the list whose equip id matches neither curEquipPos nor lastPos.
        /// With ids 5, 7 and 9, curEquipPos 7 and lastPos 9, it returns 1.
        /// </summary>
        public int GetCanUseEquipNum(long curEquipPos, List<UIGameItem> itemSysList, long lastPos = 0)
        {
            int count = 0;
            foreach (UIGameItem item in itemSysList)
            {
                if (curEquipPos == item.PBEquip.id || lastPos == item.PBEquip.id)
                {
                    continue;
                }
                count++;
            }
            return count;
        }

        /// <summary>
        /// Resets the selection so that Refresh's SetCur chooses by curPos or falls back to the
        /// first hero. It then wires both scroll panels and listens for user data changes.
        /// </summary>
        public override void Active()
        {
            base.Active();
            CallWapperFunction("ShowGroup", false);
            if (curIndex != -1)
            {
                curIndex = -1;
            }
            Refresh();
            SetOnHeroModelDragFinish();
            SetOnHeroItemDragFinish();
            DataSysUser pSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // Must be paired with the removal in DeActive, or every opening adds another listener.
            pSys.Change += OnArtDataChange;
            this.groupLevel = 0;
        }

        public override void DeActive()
        {
            base.DeActive();
            IsActive = false;
            DataSysUser pSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            pSys.Change -= OnArtDataChange;
        }

        /// <summary>
        /// Redraws gear and data for the selected hero when user data changes while the frame is
        /// visible.
        /// </summary>
        private void OnArtDataChange(DataSysUser sys)
        {
            if (rootObject != null && rootObject.activeSelf && curHero != null)
            {
                CallWapperFunction("SetHeroEquip", curHero);
                CallWapperFunction("SetHeroData", curHero);
            }
        }

        /// <summary>
        /// Lets other frames redraw the gear slots after an equipment change.
        /// </summary>
        public void UpdateEquip()
        {
            if (curHero != null)
            {
                 CallWapperFunction("SetHeroEquip", curHero);
            }
        }

        /// <summary>
        /// Hooks the model panel's drag-finished event to the page snapping logic.
        /// </summary>
        private void SetOnHeroModelDragFinish()
        {
            Transform tf = rootObject.transform.FindChild("HeroModelPanel");
            UIScrollView uiScrollView = tf.gameObject.GetComponent<UIScrollView>();
            uiScrollView.onDragFinished = OnHeroModelDragFinish;
        }

        private void SetOnHeroItemDragFinish()
        {
            Transform tf = rootObject.transform.FindChild("HeroListPanel");
            UIScrollView uiScrollView = tf.gameObject.GetComponent<UIScrollView>();
            uiScrollView.onDragFinished = OnHeroItemDragFinish;
        }


        /// <summary>
        /// Rebuilds the whole screen. In own-team mode curHero is first replaced by the warrior
        /// system's current copy of the same id, so the GetCurHeroIndex match in SetCurModel uses
        /// the object held in curHeroList.
        /// </summary>
        public void Refresh()
        {
            if (!this.IsGroup)
            {
                DataSysWarrior hSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                if (curHero != null && hSys.GetHero(curHero.id) != null)
                {
                    curHero = hSys.GetHero(curHero.id);
                }
            }
            // Old slot and model objects are cleared before AddHerosWithPos and AddHeroModels add
            // new ones; AddHerosWithPos must run first because it fills curHeroList.
            CallWapperFunction("ClearHeroToBattleObjs", null);
            AddHerosWithPos();
            AddHeroModels();
            SetCur();
            if (curHero != null)
            {
                CallWapperFunction("SetHeroData", curHero);
                CallWapperFunction("ShowHeroModel", curHero);
                CallWapperFunction("SetHeroEquip", curHero);
                CallWapperFunction("SetHeroSelected", curHero);

            }
            else
            {
                CallWapperFunction("SetNullHero",null);
            }
        }

        /// <summary>
        /// Rebuilds the group panel with one entry per placed hero.
        /// </summary>
        private void AddHeroGroup()
        {
            CallWapperFunction("ClearHeroGroupObjs", null);
            foreach (PBViewHero hero in curHeroList)
            {
                CallWapperFunction("AddHeroGroupObjs", hero);
            }
        }

        /// <summary>
        /// Returns the first on-home hero at the given position, searching the user's heroes or
        /// heroList in group mode; null when none.
        /// </summary>
        private PBViewHero GetHeroByPos(int pos)
        {
            PBViewHero heroRes = null;
            if (!this.IsGroup)
            {
                DataSysUser playerSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                foreach (PBViewHero hero in playerSys.MainUser.heroes)
                {
                    if (hero.pos == pos && hero.heroState == (int)HeroState.HERO_STATE_ON_HOME) //上阵英雄
                    {
                        heroRes = hero;
                        break;
                    }
                }
            }
            else
            {
                foreach (PBViewHero hero in heroList)
                {
                    if (hero.pos == pos && hero.heroState == (int)HeroState.HERO_STATE_ON_HOME) //上阵英雄
                    {
                        heroRes = hero;
                        break;
                    }
                }
            }
            return heroRes;
        }

        /// <summary>
        /// Scans levels 0 to 99 for the first with a config whose active count reaches userLimit;
        /// returns 0 when none does. With 3 open slots, asking for 4 gives the lowest level that
        /// opens a fourth.
        /// </summary>
        private int GetUnLockUserLevel(int userLimit)
        {
            int res = 0;
            for (int i = 0; i < 100; i++)
            {
                if (App.CurGame.ConfigManager.GetUserLevelConf(i) != null)
                {
                    int playerActiveCount = App.CurGame.ConfigManager.GetUserLevelConf(i).activeCount;
                    if (playerActiveCount >= userLimit)
                    {
                        res = i;
                        break;
                    }
                }
            }
            return res;
        }

        
        /// <summary>
        /// Builds one slot per position from 0 to pageMax - 1: a hero slot (also added to
        /// curHeroList) when an on-home hero holds it, or an empty slot otherwise.
        /// </summary>
        private void AddHerosWithPos()
        {
            this.curHeroList.Clear();
            if (!this.IsGroup)
            {
                DataSysUser pSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                pageMax = App.CurGame.ConfigManager.GetUserLevelConf(pSys.MainUser.level).activeCount;
                // Own-team lineups below 10 slots get one extra locked slot showing the level that
                // unlocks the next position.
                int tempMax = 10;
                for (int i = 0; i < pageMax; i++)
                {
                    PBViewHero hv = GetHeroByPos(i);
                    if (hv != null && hv.heroState == (int)HeroState.HERO_STATE_ON_HOME)
                    {
                        BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                        battleHeroInfo.petaHero = hv;
                        battleHeroInfo.isNull = false;
                        battleHeroInfo.isUnLockPos = false;
                        battleHeroInfo.isNoHero = false;
                        battleHeroInfo.isHalo = false;
                        battleHeroInfo.index = i;

                        battleHeroInfo.showIndicator = HeroToBattleFrameWrapper.GetIndicatorFlag(hv);

                        CallWapperFunction("AddHeroObjs", battleHeroInfo);

                        curHeroList.Add(hv);
                        
                    }
                    else
                    {
                        BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                        battleHeroInfo.petaHero = null;
                        battleHeroInfo.isNull = true;
                        battleHeroInfo.isUnLockPos = false;
                        battleHeroInfo.isNoHero = false;
                        battleHeroInfo.isHalo = false;
                        battleHeroInfo.index = i;
                        CallWapperFunction("AddHeroObjs", battleHeroInfo);
                    }
                }
                if (pageMax < tempMax)
                {
                    BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                    battleHeroInfo.petaHero = null;
                    battleHeroInfo.isNull = false;
                    battleHeroInfo.isUnLockPos = false;
                    battleHeroInfo.isNoHero = true;
                    battleHeroInfo.levelNoActive = GetUnLockUserLevel(pageMax + 1);
                    CallWapperFunction("AddHeroObjs", battleHeroInfo);
                }
            }
            else
            {
                // Group mode has no level limit; it uses one slot per roster hero and no locked
                // slot.
                pageMax = heroList.Count;
                for (int i = 0; i < pageMax; i++)
                {
                    PBViewHero hv = GetHeroByPos(i);
                    if (hv != null && hv.heroState == (int)HeroState.HERO_STATE_ON_HOME)
                    {
                        BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                        battleHeroInfo.petaHero = hv;
                        battleHeroInfo.isNull = false;
                        battleHeroInfo.isUnLockPos = false;
                        battleHeroInfo.isNoHero = false;
                        battleHeroInfo.isHalo = false;
                        battleHeroInfo.index = i;
                        CallWapperFunction("AddHeroObjs", battleHeroInfo);
                        curHeroList.Add(hv);
                    }
                    else
                    {
                        BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                        battleHeroInfo.petaHero = null;
                        battleHeroInfo.isNull = true;
                        battleHeroInfo.isUnLockPos = false;
                        battleHeroInfo.isNoHero = false;
                        battleHeroInfo.isHalo = false;
                        battleHeroInfo.index = i;
                        CallWapperFunction("AddHeroObjs", battleHeroInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index in curHeroList of the first hero at pos. With no match the counter
        /// ends at Count - 1, and an empty list gives -1.
        /// </summary>
        private int GetCurHeroIndexByPos(int pos)
        {
            int index = -1;
            foreach (PBViewHero hero in curHeroList)
            {
                index++;
                if (hero.pos == pos)
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Picks the selected hero after a rebuild: a pending curPos wins, then the kept curIndex,
        /// then the first hero. An empty lineup clears the selection.
        /// </summary>
        private void SetCur()
        {
            if (curHeroList.Count > 0)
            {
                if (curPos != -1)
                {
                    curIndex = GetCurHeroIndexByPos(curPos);
                    curPos = -1;
                }
                if (curIndex != -1)
                {
                    // curIndex must be within curHeroList here; Active resets it to -1 before
                    // Refresh.
                    curHero = curHeroList[curIndex];
                }
                else
                {
                    curHero = curHeroList[0];
                    curIndex = 0;
                }
                SetCurModel();
            }
            else
            {
                curHero = null;
                curIndex = -1;
            }
        }

        /// <summary>
        /// Builds one model page per placed hero; page i matches curHeroList[i], so swipe indexes
        /// and list indexes line up.
        /// </summary>
        private void AddHeroModels()
        {
            CallWapperFunction("ClearHeroModelObjs", null);

            for (int i = 0; i < curHeroList.Count; i++)
            {
                PBViewHero hv = curHeroList[i];

                BattleHeroInfo battleHeroInfo = new BattleHeroInfo();
                battleHeroInfo.petaHero = hv;
                battleHeroInfo.isNull = false;
                battleHeroInfo.isUnLockPos = false;
                battleHeroInfo.isNoHero = false;
                battleHeroInfo.isHalo = false;
                battleHeroInfo.index = i;

                CallWapperFunction("AddHeroModelObjs", battleHeroInfo);
            }
        }

        /// <summary>
        /// Closes the attribute detail frame together with this one, then plays the close sound.
        /// </summary>
        private void HandleHeroToBattleClose(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_ATTR_DETAIL_FRAME, false);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_TO_BATTLE_FRAME, false);

            App.Sound.Play(AudioResources.bubble, false, false, 1f);
        }

        /// <summary>
        /// Selects the hero carried by a tapped slot, then redraws it and moves the model panel to
        /// its page.
        /// </summary>
        private void HandleBattleHeroItemMsg(GUIMsg msg)
        {
            CallWapperFunction("ShowGroup", false);
            BattleHeroItemMsg battleHeroItemMsg = msg as BattleHeroItemMsg;
            curHero = battleHeroItemMsg.heroItemInfo;
            curIndex = GetCurHeroIndex();
            CallWapperFunction("SetHeroData", battleHeroItemMsg.heroItemInfo);
            CallWapperFunction("ShowHeroModel", battleHeroItemMsg.heroItemInfo);
            CallWapperFunction("SetHeroEquip", battleHeroItemMsg.heroItemInfo);
            CallWapperFunction("SetHeroSelected", battleHeroItemMsg.heroItemInfo);
            SetCurModel();
        }

        /// <summary>
        /// Recomputes curIndex by matching curHero by reference and springs the model panel to
        /// -curIndex * 500.
        /// </summary>
        private void SetCurModel()
        {
            Transform tf = rootObject.transform.FindChild("HeroModelPanel");
            UIScrollView uiScrollView = tf.GetComponent<UIScrollView>();
            curIndex = GetCurHeroIndex();
            SpringPanel.Begin(tf.gameObject, new Vector3(-curIndex * limit, 0, 0f), 10f);
        }

        /// <summary>
        /// Opens the hero information frame for the current hero in own-team mode only; type 2 is
        /// what this frame passes.
        /// </summary>
        private void HandleClkHeroToBattleMsg(GUIMsg msg)
        {
            if (this.IsGroup)
            {
                return;
            }
            if (curHero != null)
            {
                HeroInformationFrame.Hero = curHero;
                HeroInformationFrame.type = 2;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_INFORMATION_FRAME);
            }
        }

        /// <summary>
        /// Index of curHero in curHeroList by reference. If it is absent the counter ends at Count
        /// - 1, and an empty list gives -1.
        /// </summary>
        private int GetCurHeroIndex()
        {
            int heroIndex = -1;
            foreach (PBViewHero hero in curHeroList)
            {
                heroIndex++;
                if (hero == curHero)
                {
                    break;
                }
            }
            return heroIndex;
        }

        /// <summary>
        /// Steps the selection one page forward or back from a drag message, bounded by dragPageMax
        /// - 1 and 0, and does nothing with no selection.
        /// </summary>
        private void HandleDragHeroToBattleMsg(GUIMsg msg)
        {
            Logger.Log("HandleDragHeroToBattleMsg invoked.");

            if (curIndex == -1)
            {
                return;
            }

            DragHeroToBattleMsg dragHeroToBattleMsg = msg as DragHeroToBattleMsg;
            
            if (dragHeroToBattleMsg.isDragIn)
            {
                if (curIndex >= dragPageMax - 1)
                {
                    return;
                }
                curIndex++;
                SetCurHeroData();
            }
            else
            {
                if (curIndex <= 0)
                {
                    return;
                }
                curIndex--;
                SetCurHeroData();
            }

        }

        /// <summary>
        /// 是否可以合成
        /// </summary>
        public bool IsActiveCompositeId(PBViewHero hero, int compositeId)
        {
            // True when the hero's artifact, found in artList by gid with the last match winning,
            // has the item id configured for compositeId.
            bool b = false;
            PBHeroArtifactConf conf = App.CurGame.ConfigManager.GetHeroArtifactConf(compositeId);
            PBViewHeroArtifact param = null;
            foreach (PBViewHeroArtifact PBAt in artList)
            {
                if (PBAt.gid == hero.artifactId)
                {
                    param = PBAt;
                }
            }
            if (param != null && param.gid == conf.itemId)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 是否激活队伍
        /// </summary>
        public bool IsActiveTeamId(PBViewHero hero, int teamId)
        {
            // True when every hero gid listed in the team config is on-home in heroList; an empty
            // list gives true.
            bool b = true;
            PBHeroTeamConf conf = App.CurGame.ConfigManager.GetHeroTeamConf(teamId);
            foreach (int id in conf.heroId)
            {
                if (!IsHeroActive(id))
                {
                    b = false;
                    break;
                }
            }

            return b;
        }

        /// <summary>
        /// 是否激活英雄
        /// </summary>
        public bool IsHeroActive(int id)
        {
            // Searches heroList only, so it reflects group-mode data.
            bool b = false;
            foreach (PBViewHero item in heroList)
            {
                if (item.heroState == (int)HeroState.HERO_STATE_ON_HOME && item.gid == id)
                {
                    b = true;
                    break;
                }
            }
            return b;
        }



    }
}
