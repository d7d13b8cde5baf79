/*
 * Main crusade screen, plus static crusade data that other frames read. Activation refreshes the
 * wrapper and closes the main UI and any open warrior-return frame, and deactivation stops the
 * camera's crusade mode. RebuildCrusadeInvolvedHeroData turns the user's flat fightedHeros list
 * into a lookup by hero gid, which GetInCrusadeHero then reads.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.Camera;

namespace LittleEmpire2.GameLogic.UI
{
    class CrusadeFrame : GUIFrame
    {
        #region real code

        public static CrusadeFrame m_Instance = null;

        public static Dictionary<int, PBViewCrusade.PBHero> inCrusadeHeroData = new Dictionary<int, PBViewCrusade.PBHero>();

        public static List<PBViewReward> rewardInFinalSettle = new List<PBViewReward>();

        public static List<int> neighborHeros = new List<int>();

        // The bonus of the last crusade fight.
        public static List<int> Bonuses = new List<int>();

        public CrusadeFrame(int pFrameId) : base(pFrameId)
	    {
            m_Instance = this;
            HideDisableUpInput = true;
            NeedFullScreenMat = false;
            Fadable = false;
	    }

        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI");

            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIN_UI_FRAME, false);

            if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME))
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME, false);
            }
        }

        public override void DeActive()
        {
            // With no game camera the method returns before base.DeActive, so base deactivation
            // does not run in that case; a camera AI that is not a NormalCamAI only skips
            // StopCrusade.
            if (App.CurGame.LogicSceneMgr.GameCamera == null) return;
            NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            if (ai != null)
            {
                ai.StopCrusade();
            }

            base.DeActive();
        }

        public static void RebuildCrusadeInvolvedHeroData()
        {
            inCrusadeHeroData.Clear();

            DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBViewCrusade crusadeData = userData.MainUser.crusade;
            // fightedHeros is read in triples of gid, hpRate and energyRate, so a list of six
            // values yields two heroes. Its length must be a multiple of three, or i + 1 or i + 2
            // runs past the end. Each gid must also be unique, since Dictionary.Add throws on a
            // duplicate key.
            for (int i = 0; i < crusadeData.fightedHeros.Count; i += 3)
            {
                PBViewCrusade.PBHero info = new PBViewCrusade.PBHero();
                info.gid = crusadeData.fightedHeros[i];
                info.hpRate = crusadeData.fightedHeros[i + 1];
                info.energyRate = crusadeData.fightedHeros[i + 2];
                inCrusadeHeroData.Add(info.gid, info);
            }
        }

        public static PBViewCrusade.PBHero GetInCrusadeHero(int gid)
        {
            // Returns null for any gid that was not in the last rebuilt data.
            if (inCrusadeHeroData.ContainsKey(gid)) return inCrusadeHeroData[gid];
            return null;
        }

        #endregion	
    }
}
