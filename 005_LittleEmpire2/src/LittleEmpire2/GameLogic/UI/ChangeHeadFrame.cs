/*
 * Avatar selection frame. Each activation clears the view's head items and rebuilds them: one item
 * for every icon config, then a position call based on how many icons were added, then one hero
 * head item per hero the main user owns. Its only handler closes the frame and plays a sound.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    class ChangeHeadFrame : GUIFrame
    {
        public static ChangeHeadFrame Instance;

        public ChangeHeadFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            m_notUseOpenCloseAnim = true;
        }
        
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
         
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseChangeHeadMsg"), HandleCloseChangeHeadMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseChangeHeadMsg"), HandleCloseChangeHeadMsg);
        }

        #region Handler
        private void HandleCloseChangeHeadMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CHANGE_HEAD_FRAME), false);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion

        public override void Active()
        {
            base.Active();
            // Clearing before ShowIcons keeps repeated activations from adding duplicate items.
            CallWapperFunction("HeadItemClear", null);
            ShowIcons();
        }

        private void ShowIcons()
        {
            int nIndex = 0;

            System.Collections.Generic.Dictionary<int, com.zenmera.highlordserver.proto.config.PBIconConf> dicTemp = App.CurGame.ConfigManager.GetIconConfDic();

            foreach (com.zenmera.highlordserver.proto.config.PBIconConf conf in dicTemp.Values)
            {
                this.CallWapperFunction("AddHeadItem", conf);
                ++nIndex;
            }

            // nIndex counts the icons added and is divided by 5 with integer division, so 12 icons
            // pass 2 and 15 pass 3.
            this.CallWapperFunction("SetHeroHeadPos", nIndex / 5);

            DataSystem.DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.User) as DataSystem.DataSysUser;
            foreach (com.zenmera.highlordserver.proto.view.PBViewHero iter in dataSysUser.MainUser.heroes)
            {
                // Each owned hero's config is looked up by its gid and star, and that config is
                // what the view receives.
                com.zenmera.highlordserver.proto.config.PBWarriorConf hero = App.CurGame.ConfigManager.GetHeroConf(iter.gid, iter.star);
                this.CallWapperFunction("AddHeroHeadItem", hero);
            }
        }
    }
}
