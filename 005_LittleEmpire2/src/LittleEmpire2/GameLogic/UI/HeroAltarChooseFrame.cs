/*
 * Lets the player edit the altar's offering selection in a sub-screen that has a cancel path. On
 * opening it copies HeroAltarFrame's two selection dictionaries into its own, then has the wrapper
 * set itself up. On cancel it hands those copies back to HeroAltarFrame, dropping any changes made
 * meanwhile. On confirm it keeps the changes and asks HeroAltarFrame to refresh its wrapper.
 * HeroAltarFrame.Instance must exist before this frame opens.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    public class HeroAltarChooseFrame : GUIFrame
    {

        #region Field
        public static HeroAltarChooseFrame Instance = null;
        private Dictionary<int, ProtoBuf.IExtensible> deepCopyAlreadyDic = new Dictionary<int, ProtoBuf.IExtensible>();
        private Dictionary<int, int> deepCopySelectDic = new Dictionary<int, int>();

        #endregion

        #region Constructor
        public HeroAltarChooseFrame(int layerPriority)
            : base(layerPriority)
		{
            Instance = this;
            needClearSkillState = true;
        }
        #endregion
        /// <summary>
        /// New dictionaries are built each time, so copies handed back on an earlier cancel are not
        /// reused here. Only the dictionaries are new; the hero and soul view objects inside them
        /// are the same references as in HeroAltarFrame.
        /// </summary>
        public void DeepClone() 
        {
            deepCopyAlreadyDic = new Dictionary<int, ProtoBuf.IExtensible>();
            deepCopySelectDic = new Dictionary<int, int>();
            foreach (var item in HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray)
            {
                deepCopyAlreadyDic.Add(item.Key, item.Value);
            }
            foreach (var item in HeroAltarFrame.Instance.selectNumberPutin)
            {
                deepCopySelectDic.Add(item.Key, item.Value);
            }
           
        }
        public override void Active()
        {
            base.Active();
            // The snapshot is taken before InitFrame, so it reflects the selection as it stood
            // when the screen opened.
            DeepClone();
            CallWapperFunction("InitFrame");
        }
        public void ShowFrame()
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_ALTAR_CHOOSE_FRAME);
        }
        public void CloseHeroAltarFrame(GUIMsg msg)
        {
            // Passing false makes RefreshSacrificeChanged adopt the snapshot dictionaries
            // themselves, restoring the opening-time selection; the wrapper refresh is skipped on
            // this path.
            HeroAltarFrame.Instance.RefreshSacrificeChanged(false, deepCopyAlreadyDic, deepCopySelectDic);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_ALTAR_CHOOSE_FRAME, false);
            App.Sound.Play(LittleEmpire2.Base.Sound.AudioResources.bubble, false, false);
        }
        public void ConfirmHeroAltarFrame(GUIMsg msg)
        {
            // Passing true keeps whatever is now in HeroAltarFrame's dictionaries and runs its
            // wrapper's ManualSelectedAltar; the snapshot is simply dropped.
            HeroAltarFrame.Instance.RefreshSacrificeChanged(true, null, null);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_ALTAR_CHOOSE_FRAME, false);

        }
        public void SetSelectedNumber()
        {
           CallWapperFunction("SetSelectedNumber");
        }
        #region Register Handle
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroChooseAltarFrame"),
                  new GUIMsgMgr.GUIMsgHandler(CloseHeroAltarFrame));
            msgMgr.RegisterHandler(SysUtil.StringToHash("ConfirmHeroChooseAltar"),
                  new GUIMsgMgr.GUIMsgHandler(ConfirmHeroAltarFrame));
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroChooseAltarFrame"),
                  new GUIMsgMgr.GUIMsgHandler(CloseHeroAltarFrame));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ConfirmHeroChooseAltar"),
                  new GUIMsgMgr.GUIMsgHandler(ConfirmHeroAltarFrame));
        }
        #endregion
    }
}
