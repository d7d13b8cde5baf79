/*
 * Holds per-slot hero data for the battle formation (BattleHeroInfo) and runs the hero list screen
 * (HeroListFrame), which forwards its UI messages to other hero frames. HeroListFrame also batches
 * experience item use: ShowExpForHeros stores an item type and opens the frame in exp mode.
 * SetHeroAndCount then keeps a pending count for one hero and sends it to the server only when
 * another hero is chosen. DeActive sends whatever is still pending and clears the state, so calls
 * go ShowExpForHeros, then any number of SetHeroAndCount, then DeActive. The static instance and
 * openModel are shared with code outside the class.
 */
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Plain field holder whose constructor adds nothing, so a new instance has followDrag,
    /// syncFocus and virtualNode true, index -1, and every other field at its default.
    /// </summary>
    public class BattleHeroInfo
    {
        public bool followDrag = true;
        public bool syncFocus = true;
        public bool virtualNode = true;
        public int index = -1;
        public PBViewHero petaHero;
        public bool isEvolvable;
        public int heroLevel;
        public bool isAttribvalueIncrease;
        // Set by HeroToBattleFrame for each slot of the formation: an empty slot, the locked slot
        // that shows the level opening it, and the hero's upgrade indicator.
        public bool isNull;
        public bool isUnLockPos;
        public bool isNoHero;
        public bool isHalo;
        public bool showIndicator;
        public int levelNoActive;
        // Non-zero draws the hero's model grey (HeroModelItem).
        public int Extra;
        public BattleHeroInfo()
        {

        }
    }
    class HeroListFrame : GUIFrame
    {
        public static HeroListFrame instance;
        /// <summary>
        /// Static, so it outlives any one frame: ShowExpForHeros sets it to eHeroExp and DeActive
        /// sets it back to eHero.
        /// </summary>
        public static HeroListFrameOpenModel openModel;

        /// <summary>
        /// Holds the amount passed to ShowExpForHeros, which SendUseItemMsg uses as the item type
        /// for the item id lookup.
        /// </summary>
        public int m_expCount;
        public long m_heroID;
        /// <summary>
        /// Item count not yet sent to the server for m_heroID.
        /// </summary>
        public int retainCount;

        public HeroListFrame(int type)
            : base(type)
        {
            instance = this;

            showIndicator = true;
        } 

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            // Handlers are keyed by the hash of the message name, so UnRegisterHandlers must hash
            // the same five names to remove them.
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroListToBattle"), HandleHeroListToBattle);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroListInherit"), HandleHeroListInherit);
            msgMgr.RegisterHandler(SysUtil.StringToHash("SelectHeroInList"), HandleSelectHeroInList);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroListEvolve"), HandleHeroListEvolve);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroList"), HandleCloseHeroList);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroListToBattle"), HandleHeroListToBattle);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroListInherit"), HandleHeroListInherit);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("SelectHeroInList"), HandleSelectHeroInList);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroListEvolve"), HandleHeroListEvolve);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroList"), HandleCloseHeroList);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitHeroListUI", null);
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(10000014, false, 2));
        }
        public void ShowExpForHeros(int amount)
        {
            m_heroID = 0;
            // Mode and item type are set before the frame is activated.
            m_expCount = amount;
            openModel = HeroListFrameOpenModel.eHeroExp;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_LIST_FRAME);
        }

        public int GetRetainCount()
        {
            return retainCount;
        }

        /// <summary>
        /// The count replaces the stored one rather than adding to it. Example: stored hero 5 with
        /// count 3, then a call with hero 7 and count 2 sends 3 items to hero 5, refreshes hero 5
        /// in the UI, stores 7/2 and returns true. A call for the same hero, or while nothing is
        /// stored, sends nothing and returns false.
        /// </summary>
        public bool SetHeroAndCount(long heroID, int count)
        {
            bool update = false;
            if (m_heroID != 0 && m_heroID != heroID && retainCount > 0)
            {
                update = true;
                SendUseItemMsg(m_expCount, retainCount, m_heroID);
                CallWapperFunction("RefreshCurrentUsedItem",m_heroID);
            }
            retainCount = count;
            m_heroID = heroID;
            return update;
        }

        void SendUseItemMsg(int itemtype,int count,long heroid)
        {
            // Maps the stored item type to the item id that the use message needs.
            DataSysItem its = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            HttpItemSender.SendPBItemUseMessage(its.GetItemId(itemtype), count,heroid);
        }

        public override void DeActive()
        {
            // Closing in plain hero mode sends nothing, because m_expCount stays 0 unless
            // ShowExpForHeros set it.
            if (m_heroID>0&&retainCount>0&&m_expCount>0)
            {
                SendUseItemMsg(m_expCount, retainCount, m_heroID);
                
                
            }
            // The reset happens on every close, so the next open without ShowExpForHeros shows the
            // plain list.
            HeroListFrame.openModel = HeroListFrameOpenModel.eHero;
            m_heroID = 0;
            retainCount = 0;
            m_expCount = 0;
            base.DeActive();
        }

        /// <summary>
        /// The heroes in battle, where a hero takes a battle slot (HeroToBattleFrame).
        /// </summary>
        private void HandleHeroListToBattle(GUIMsg p_msg)
        {
            QuickParamMsg msg = p_msg as QuickParamMsg;
            Logger.Log("hero list to battle - hero: " + msg.heroId);
            // Set before activation so the battle frame opens for single heroes rather than a
            // group.
            HeroToBattleFrame.Inst.IsGroup = false;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_TO_BATTLE_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_LIST_FRAME, false);
        }

        private void HandleHeroListInherit(GUIMsg msg)
        {
            QuickParamMsg quickMsg = msg as QuickParamMsg;
            Logger.Log("Click hero inherit - index: " + quickMsg.heroId);
            // The hero id is handed over through a static field, which must be set before the
            // inherit frame is activated.
            HeroInheritFrame.heroId = quickMsg.heroId;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_INHERIT_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_LIST_FRAME, false);
        }

        private void HandleSelectHeroInList(GUIMsg msg)
        {
            QuickParamMsg quickMsg = msg as QuickParamMsg;
            Logger.Log("select hero in hero list - index: " + quickMsg.heroId);
            DataSysWarrior dataMgr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            PBViewHero hero = dataMgr.GetHero(quickMsg.heroId);
            // The information frame reads these statics when it opens. Unlike the battle and
            // inherit handlers, this one leaves the list frame open underneath.
            HeroInformationFrame.HeroId = quickMsg.heroId;
            HeroInformationFrame.Hero = hero;
            HeroInformationFrame.type = 1;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_INFORMATION_FRAME);
        }

        private void HandleHeroListEvolve(GUIMsg p_msg)
        {
            QuickParamMsg msg = p_msg as QuickParamMsg;
            DataSysWarrior dataMgr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            // quickType is used as a soul id here. If no hero matches, the checks below skip both
            // the log and the request.
            PBViewHero hero = dataMgr.GetHeroBySoulID(msg.quickType);
            PBWarriorConf warrior = hero != null ? App.CurGame.ConfigManager.GetWarriorConf(hero.gid, 0) : null;
            // Example: a hero at level 30 whose config has evolveLevel 40 is only logged, and no
            // request is sent.
            if (hero != null && hero.level < warrior.hero.evolveLevel)
            {
                Logger.Log("hero level not reached evolveLevel heroid:" + hero.id + "  level:"+hero.level+ "   evolveLevel:" + warrior.hero.evolveLevel);
                return;
            }
            // The reply's handler shows this hero before and after (HeroEvolveConformFrame).
            if (hero != null)
            {
                HeroEvolveConformFrame.HeroId = hero.id;
                // Asks for the next star, so a 3-star hero is requested at 4 stars.
                Http_HeroManagemnet_Sender.SendHeroEvolveRequest(msg.quickType, hero.star + 1);
            }
        }

        private void HandleCloseHeroList(GUIMsg p_msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_LIST_FRAME, false);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
    }
}
