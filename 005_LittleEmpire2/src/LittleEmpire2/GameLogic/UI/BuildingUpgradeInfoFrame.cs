/*
 * Confirmation dialog for upgrading a building. A caller fills mData and TargetBuilding before
 * activation, and Active hands mData to the view through the BuildingUpgradeFrameInit wrapper
 * call. When the upgrade message arrives, the handler reads the next level's upgrade config,
 * checks the fee against the player's resources and the player's level against the config, and
 * only if every check passes closes the frame and sends the upgrade request. Any failed check
 * shows a prompt, returns and leaves the frame open.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using Obj = LittleEmpire2.GameLogic.LogicObjs.LogicObj;
using LittleEmpire2.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Plain data handed to the view on activation; this frame passes it through without reading
    /// its fields.
    /// </summary>
    public class BuildingUpgradeInfoData
    {
        public int BuildingID;
        public int level;
        public int populationIncrease;
    }

    class BuildingUpgradeInfoFrame : GUIFrame
    {
        public BuildingUpgradeInfoData mData;
        public static BuildingUpgradeInfoFrame Instance = null;

        /// <summary>
        /// Must hold a building whose Navi component is a SampleBuildingDataComp, since the upgrade
        /// handler casts to that type and reads ServerBuilding from it.
        /// </summary>
        public Obj TargetBuilding = null;

        public BuildingUpgradeInfoFrame(int frameID)
            : base(frameID)
        {
            Instance = this;

            m_notUseOpenCloseAnim = true;
        }

        #region Handler

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingUpgradeMsg"), HandleBuildingUpgradeMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingUpgradeCloseMsg"), HandleBuildingUpgradeCloseMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);

            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingUpgradeMsg"), HandleBuildingUpgradeMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingUpgradeCloseMsg"), HandleBuildingUpgradeCloseMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("BuildingUpgradeFrameInit", this.mData);
        }

        private void HandleBuildingUpgradeMsg(GUIMsg msg)
        {
            DataSystem.DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.User) as DataSystem.DataSysUser;
            SampleBuildingDataComp buildingComp = TargetBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi) as SampleBuildingDataComp;
            // The config is looked up for one level above the building's current server level: a
            // level 3 building reads the level 4 entry of its type, and that entry's fee and
            // userLevel drive the checks below.
            PBBuildingUpgradeConf nextLevelData = App.CurGame.ConfigManager.GetBuildingUpgradeConf(buildingComp.ServerBuilding.type, buildingComp.ServerBuilding.level + 1);

            DataSystem.DataSysUser dataSysUser2 = App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.User) as DataSystem.DataSysUser;
            com.zenmera.highlordserver.proto.config.PBConfReward fee = App.CurGame.ConfigManager.GetReward(nextLevelData);

            DataSystem.DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.Item) as DataSystem.DataSysItem;

            // With a null fee all resource checks are skipped and only the user level is checked.
            // The fee type selects the pool: Mojo and Gold are compared with the user's balances,
            // and any other type is treated as an item id and compared with the held count of that
            // item.
            if (fee != null)
            {
                if (fee.type == (int)GlobalType.Mojo)
                {
                    if (dataSysUser2.MainUser.mojo < fee.count)
                    {
                        // Shortage handling goes to the shop frame, and the return keeps the frame
                        // open with no request sent.
                        ShopFrame.Instance.DealInsufficientMojo();//mojo
                        return;
                    }
                }
                else if (fee.type == (int)GlobalType.Gold)
                {
                    if (dataSysUser2.MainUser.gold < fee.count)
                    {
                        ShopFrame.Instance.DealInsufficientGold();//golde
                        return;
                    }
                }
                else
                {
                    PBItemConf itemConf = App.CurGame.ConfigManager.GetItemConf(fee.type);
                    if (dataSysItem.GetItemCount(fee.type) < fee.count)
                    {
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_881"));
                        return;
                    }
                }
            }

            // The level check runs after the fee check, so a player short on both sees only the
            // resource prompt.
            if (dataSysUser.MainUser.level < nextLevelData.userLevel)
            {
                string hind = App.Multilanguage.GetMutiText("text_192");
                // The {0} placeholder is filled with nextLevelData.userLevel + 1, so a config
                // userLevel of 9 shows 10.
                hind = hind.Replace("{0}", (nextLevelData.userLevel + 1).ToString());
                UICommon.ShowToast(hind);
                return;
            }

            // Reached only when every check passed; the frame closes before the request is sent.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.BUILDING_UPGRADE_INFO_FRAME), false);
            HttpMsgSender.Http_Building_Sender.UpgradeBuildingRequest(TargetBuilding);
        }

        private void HandleBuildingUpgradeCloseMsg(GUIMsg msg)
        {
            // Closing here plays the bubble sound; the successful upgrade path closes without it.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.BUILDING_UPGRADE_INFO_FRAME), false);

            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion
    }
}
