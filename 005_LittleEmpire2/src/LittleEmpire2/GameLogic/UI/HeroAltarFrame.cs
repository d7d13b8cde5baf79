/*
 * Runs the hero altar, where heroes and soul fragments are offered for gold and altar rewards and
 * a single hero can be reset for mojo. The offering lives in two dictionaries that share the same
 * int slot keys: one maps a slot to its hero or soul view object, the other to the count offered.
 * SetNumberChange, HeroAltarChooseFrame and the wrapper change them. OnClickHeroSacrifice turns
 * them into a hero id list and a soul gid-to-count map, and CheckQuality decides whether to ask
 * for confirmation. A success callback then shows the reward and clears them. Reset uses
 * resetHero, which is cleared once its request is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;


namespace LittleEmpire2.GameLogic.UI
{
    public class HeroAltarFrame : GUIFrame
    {

        #region Field
        public static HeroAltarFrame Instance;
        /// <summary>
        /// The hero chosen for reset; null means none, which OnClickHeroReset answers with a toast.
        /// </summary>
        public com.zenmera.highlordserver.proto.view.PBViewHero resetHero = null;
        /// <summary>
        /// Built fresh by OnClickHeroSacrifice and read later by SendSacrificeMsg, possibly after a
        /// confirm dialog, so they hold the selection as it was at the click.
        /// </summary>
        private List<long> selectHeroList;
        private Dictionary<int, int> selectSoulList;
        /// <summary>
        /// Maps a slot key to the offered view object, either a PBViewHero or a PBViewSoulFragment.
        /// Every key here has a count under the same key in selectNumberPutin.
        /// </summary>
        public Dictionary<int, ProtoBuf.IExtensible> alreadyPutinedPbViewIDictionray = new Dictionary<int, ProtoBuf.IExtensible>();
        public static int MaxViewCount = 6;
        public static int ResetCostMojo = 10000;
        // The most fragments of one soul a slot takes; no config names a cap.
        public static int MaxSoulNum = int.MaxValue;
        /// <summary>
        /// Maps a slot key to the count offered. Heroes are stored with a count too, but only soul
        /// counts enter the reward total and the request.
        /// </summary>
        public Dictionary<int, int> selectNumberPutin = new Dictionary<int, int>();

        #endregion

        #region Constructor
        public HeroAltarFrame(int layerPriority)
            : base(layerPriority)
		{
            Instance = this;
            needClearSkillState = true;
        }
        #endregion
        public override void Active()
        {
            base.Active();
            // Each opening starts with no reset hero and an empty offering, and the wrapper is
            // told to match.
            resetHero = null;
            CallWapperFunction("ClearResetHero");
            alreadyPutinedPbViewIDictionray = new Dictionary<int, ProtoBuf.IExtensible>();
            selectNumberPutin = new Dictionary<int, int>();
            RefreshSacrificeChanged(true, null, null);
        }
        #region Register Handle
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroAltarFrame"),
                 new GUIMsgMgr.GUIMsgHandler(CloseHeroAltar));
            msgMgr.RegisterHandler(SysUtil.StringToHash("MysteryShopClickMsg"),
                 new GUIMsgMgr.GUIMsgHandler(OnClickMysteryShop));
            msgMgr.RegisterHandler(SysUtil.StringToHash("AutoSelectMsg"),
                 new GUIMsgMgr.GUIMsgHandler(OnClickAutoSelectAltar));
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroSacrificeMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnClickHeroSacrifice));
            msgMgr.RegisterHandler(SysUtil.StringToHash("AltarDescriptionMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnAltarDescription));
            msgMgr.RegisterHandler(SysUtil.StringToHash("AltarResetDescriptionMsg"),
               new GUIMsgMgr.GUIMsgHandler(OnResetDescription));
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroResetMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnClickHeroReset));

        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroAltarFrame"),
                  new GUIMsgMgr.GUIMsgHandler(CloseHeroAltar));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("MysteryShopClickMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnClickMysteryShop));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AutoSelectMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnClickAutoSelectAltar));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroSacrificeMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnClickHeroSacrifice));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AltarDescriptionMsg"),
                 new GUIMsgMgr.GUIMsgHandler(OnAltarDescription));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AltarResetDescriptionMsg"),
                new GUIMsgMgr.GUIMsgHandler(OnResetDescription));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroResetMsg"),
               new GUIMsgMgr.GUIMsgHandler(OnClickHeroReset));
        }
        #endregion
        /// <summary>
        /// Cost is the global heroResetMojo times the hero's upgrade value plus one, taken from its
        /// config at its current star; for example, 100 times (2 + 1) gives 300. resetHero must be
        /// set, as OnClickHeroReset ensures.
        /// </summary>
        public int GetResetCost() 
        {
            PBWarriorConf celectResetHeroCfg = App.CurGame.ConfigManager.GetWarriorConf(resetHero.gid, resetHero.star);
            int cost = App.CurGame.ConfigManager.PbConf.globalConf.heroResetMojo * (celectResetHeroCfg.hero.upgrade + 1);
            return cost;
        }
        public List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment> GetAltarSoulList()
        {
            DataSysWarrior hero = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
            Dictionary<int, com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulDictionary = hero.GetSoulDic();
            // Returns every soul fragment the player holds, in the dictionary's value order, with
            // no filtering.
            return soulDictionary.Values.ToList();
        }
        public List<com.zenmera.highlordserver.proto.view.PBViewHero> GetAltarHeroList()
        {
            List<com.zenmera.highlordserver.proto.view.PBViewHero> tmpcolectionList = new List<com.zenmera.highlordserver.proto.view.PBViewHero>();
            DataSysWarrior hero = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
            Dictionary<long, com.zenmera.highlordserver.proto.view.PBViewHero> herodictionary = hero.GetHeroDic();
            foreach (com.zenmera.highlordserver.proto.view.PBViewHero item in herodictionary.Values)
            {
                // Only heroes still at star 0 and level 0 and in the NOMAL state can be offered.
                if (item.star == 0 && item.level == 0 && item.heroState == (int)HeroState.NOMAL)
                {
                    tmpcolectionList.Add(item);
                }
            }
            return tmpcolectionList;
        }
        /// <summary>
        /// Sets how many of one view object are offered; a number of 0 removes the object from the
        /// offering.
        /// </summary>
        public void SetNumberChange(ProtoBuf.IExtensible soulView, int number)
        {
            int key = -1;
            // The slot is found by reference comparison of the view object; key stays -1 when the
            // object has no slot yet.
            foreach(var item in alreadyPutinedPbViewIDictionray)
            {
                if (item.Value == soulView)
                {
                    key = item.Key;
                    break;
                }
            }

            // Removing key -1, when the object has no slot, finds nothing in either dictionary and
            // changes nothing.
            if(number==0)
            {
                alreadyPutinedPbViewIDictionray.Remove(key);
                selectNumberPutin.Remove(key);
                
            }

            else
            {
                // A new object takes the lowest free slot: key starts at -1 and is pre-incremented
                // until unused, so with slots 0, 1 and 3 taken it gets 2.
                if(key==-1)

                {
                    while (alreadyPutinedPbViewIDictionray.ContainsKey(++key)) ;
                    alreadyPutinedPbViewIDictionray.Add(key, soulView);
                    selectNumberPutin.Add(key, number);
                }
                else
                    selectNumberPutin[key] = number;

            }
        }
        public bool ContainsItem(ProtoBuf.IExtensible item)
        {
            // Checks the offered view objects, heroes and soul fragments alike, and ignores
            // counts.
            return alreadyPutinedPbViewIDictionray.ContainsValue(item);

        }
        public int GetAlreadyCount()
        { return alreadyPutinedPbViewIDictionray.Count; }
        /// <summary>
        /// Returns the count of the first slot holding a soul fragment with this gid, skipping
        /// heroes, or 0 when none matches.
        /// </summary>
        public int GetSoulNumber(int soulGid)
        {
            foreach (var item in alreadyPutinedPbViewIDictionray)
            {
                var tmpSoul = item.Value as com.zenmera.highlordserver.proto.view.PBViewSoulFragment;
                if (tmpSoul != null)
                {
                    if (tmpSoul.gid == soulGid)
                        return selectNumberPutin[item.Key];
                }

            }
            return 0;
        }
        /// <summary>
        /// Totals rewards over the offering. Each hero adds its config gold and altar once,
        /// whatever its count; each soul adds its config values times its count, so a soul worth 5
        /// gold offered 3 times adds 15. The two totals fill text_432 as its first and second
        /// format arguments.
        /// </summary>
        public void ShowSacrificeReward()
        {
            int gold = 0;
            int altar = 0;
            foreach (var item in alreadyPutinedPbViewIDictionray)
            {
                if (item.Value is com.zenmera.highlordserver.proto.view.PBViewHero)
                {
                    com.zenmera.highlordserver.proto.view.PBViewHero heroView = item.Value as com.zenmera.highlordserver.proto.view.PBViewHero;
                    PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(heroView);
                    gold += heroConf.hero.gold;
                    altar += heroConf.hero.altar;
                }
                else if (item.Value is com.zenmera.highlordserver.proto.view.PBViewSoulFragment)
                {
                    com.zenmera.highlordserver.proto.view.PBViewSoulFragment soulView = item.Value as com.zenmera.highlordserver.proto.view.PBViewSoulFragment;
                    PBSoulFragmentConf soulConf = App.CurGame.ConfigManager.GetSoulConf(soulView.gid);
                    gold += soulConf.gold * selectNumberPutin[item.Key];
                    altar += soulConf.altar * selectNumberPutin[item.Key];
                }
            }
            UICommon.ShowMessageBox(string.Format(App.Multilanguage.GetMutiText("text_432"), gold, altar));
        }
        public void HeroSacrificeSuccess()
        {
            // The reward is shown before the dictionaries are replaced, because
            // ShowSacrificeReward reads them; only then is the offering emptied and the wrapper
            // told.
            CallWapperFunction("PlayFengXianEffect");
            ShowSacrificeReward();
            alreadyPutinedPbViewIDictionray = new Dictionary<int, ProtoBuf.IExtensible>();
            selectNumberPutin = new Dictionary<int, int>();
            RefreshSacrificeChanged(true, null, null);
        }
        public void HeroResetSuccess(List<PBViewReward> rewardList) 
        {
            CallWapperFunction("ClearResetHero");
            ReceiveRewardFrame receiveFrame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
            receiveFrame.rewardViews = rewardList;
            // Both fields are set on the reward frame before it is activated.
            receiveFrame.type = 2;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
        }
        private void OnResetDescription(GUIMsg msg)
        { 
            // The text stores line breaks as the two characters backslash and n, which are turned
            // into real newlines here.
            string  tips = App.Multilanguage.GetMutiText("text_714").Replace("\\n", "\n");
            DescriptionDialogFrame.Instance.ShowDescriptionDialog(tips,string.Empty);
        }
        private void OnAltarDescription(GUIMsg msg)
        {
            string tips = App.Multilanguage.GetMutiText("text_717").Replace("\\n", "\n");
            DescriptionDialogFrame.Instance.ShowDescriptionDialog(tips, string.Empty);
        }
        /// <summary>
        /// Decides between sending the sacrifice at once and asking first. needDialog ends true
        /// only when no selected hero (judged by its config at star 0) and no selected soul has
        /// quality 4 or higher, and then the request goes out directly. Otherwise the common dialog
        /// opens with text_433 and a cancel button, and SendSacrificeMsg is subscribed to its
        /// confirm event.
        /// </summary>
        private void CheckQuality() 
        {
            bool needDialog = true;
            DataSysWarrior sysWarrior = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
            foreach (long id in selectHeroList)
            {
                var heroView = sysWarrior.GetHero(id);
                PBWarriorConf heroConf = App.CurGame.ConfigManager.GetWarriorConf(heroView.gid, 0);
                if (heroConf.hero.quality >= 4)
                {
                    needDialog = false;
                    break;
                }
            }
            // The soul loop runs even when the hero loop already found a high-quality hero, since
            // that break only leaves the first loop; the outcome is the same.
            foreach (int soulgid in selectSoulList.Keys)
            {
                var soulView = sysWarrior.GetSoul(soulgid);
                PBSoulFragmentConf soulConf = App.CurGame.ConfigManager.GetSoulConf(soulView.gid);
                if (soulConf.quality >= 4)
                {
                    needDialog = false;
                    break;
                }
            }
            if (needDialog)
            {
                SendSacrificeMsg(true);
            }
            else 
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
                CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_433");
                CommonDialogFrame.m_Instance.OnDialogConfirm += new DialogEventHandler(SendSacrificeMsg);
                CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            }
        }
        /// <summary>
        /// Sends only on a true answer, using the lists captured at the click.
        /// </summary>
        private void SendSacrificeMsg(bool ok) 
        {
            if(ok)
                Http_HeroManagemnet_Sender.SendHeroSacrificeRequest(selectHeroList, selectSoulList);
        }
        private void OnClickHeroSacrifice(GUIMsg msg)
        {
            selectHeroList = new List<long>();
            selectSoulList = new Dictionary<int, int>();
            // An empty offering shows toast text_429 and stops; the lists were already replaced
            // with empty ones above.
            if (alreadyPutinedPbViewIDictionray.Count == 0)
            { UICommon.ShowToast(App.Multilanguage.GetMutiText("text_429")); return; }
            foreach (var item in alreadyPutinedPbViewIDictionray)
            {
                if (item.Value is com.zenmera.highlordserver.proto.view.PBViewHero)
                {
                    com.zenmera.highlordserver.proto.view.PBViewHero tmpHero = item.Value as com.zenmera.highlordserver.proto.view.PBViewHero;
                    selectHeroList.Add(tmpHero.id);
                }
                else if (item.Value is com.zenmera.highlordserver.proto.view.PBViewSoulFragment)
                {
                    com.zenmera.highlordserver.proto.view.PBViewSoulFragment solulView = item.Value as com.zenmera.highlordserver.proto.view.PBViewSoulFragment;
                    // Soul counts come from selectNumberPutin under the same slot key; heroes go
                    // in by id, with no count.
                    selectSoulList.Add(solulView.gid, selectNumberPutin[item.Key]);
                }
            }
            CheckQuality();
        }
        private void OnClickHeroReset(GUIMsg msg) 
        {
            if (resetHero != null)
            {
                int cost = GetResetCost();
                DataSysUser useData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                // Cost is checked against the main user's mojo on the client. Too little shows
                // text_431 and keeps resetHero, so the player can retry.
                if (useData.MainUser.mojo < cost)
                {
                    UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_431"));
                    return;
                }
                CallWapperFunction("PlayEffect");
                Http_HeroManagemnet_Sender.SendHeroResetRequest(resetHero.id);
                // Cleared right after the request, so a second click before a new hero is chosen
                // gets the text_867 toast instead of sending again.
                resetHero = null;
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_867"));
            }
        }
        private void OnClickMysteryShop(GUIMsg msg)
        {
            // CloseHeroAltar ignores its message, so null is passed; the altar closes before the
            // wrapper opens the mystery shop.
            CloseHeroAltar(null);
            CallWapperFunction("ShowMysteryShop");

        }
        private void OnClickAutoSelectAltar(GUIMsg msg)
        {
            CallWapperFunction("AutoSelectAltar");

        }
        
        public void SetHeroForReset(com.zenmera.highlordserver.proto.view.PBViewHero hero)
        {
            resetHero = hero;
            CallWapperFunction("SetResetHero", hero);
        }
        /// <summary>
        /// With true, the wrapper's ManualSelectedAltar runs and the dictionaries are ignored. With
        /// false, the given dictionaries themselves (not copies) become the new offering, but only
        /// when both are non-null; otherwise everything is left as is.
        /// </summary>
        public  void RefreshSacrificeChanged(bool wrapperIsRefreshed, Dictionary<int, ProtoBuf.IExtensible> already = null, Dictionary<int, int> selectNumberDic = null) 
        {
            if (wrapperIsRefreshed)
            {
                HeroAltarFrameWrapper wappper = rootObject.GetComponent<HeroAltarFrameWrapper>();
                wappper.ManualSelectedAltar();
            }
            else 
            {
                if (already != null && selectNumberDic != null)
                {
                    alreadyPutinedPbViewIDictionray = already;
                    selectNumberPutin = selectNumberDic;
                }
            }
            
        }
        private void CloseHeroAltar(GUIMsg msg)
        {
            // Deactivates through the frame manager and plays the bubble sound, also on the
            // mystery shop path.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_ALTAR_FRAME, false);
            App.Sound.Play(LittleEmpire2.Base.Sound.AudioResources.bubble, false, false);
        }
    }
}
