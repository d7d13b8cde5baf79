/*
 * Sends the city and building requests: create, harvest, production, upgrade, speed-up, sell,
 * move, city enlargement with its prepare and fight pair, and task reward claims. Each method
 * fills a typed message from HttpMessageBuilder.Instance.BuildCommonMessage, wraps it in a
 * PBBaseMessage with a matching action and payload field, and hands it to
 * HttpMgr.Instance.Request. Buildings are mostly identified by LogicObj.ServerID or a passed key.
 * Production and move data are read from data systems fetched through App.CurGame.DataSysMgr. The
 * three production senders share the BuildingProduce action and differ only in where the produced
 * id and count come from.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;


using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	class Http_Building_Sender
	{
	
		public static void GetBuildingsInfoRequest ()
		{
		}

		/// <summary>
		/// Sends the create building request.
		/// </summary>
		public static void CreateBuildingRequest ( LogicObj logicObj )
		{
            // The as cast yields null if the object lacks a SampleBuildingDataComp, and
            // comp.Conf below then throws.
            LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingDataComp comp = logicObj.GetComp(LogicObjCompID.Navi) as LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingDataComp;
			PBCreateBuildingMessage createBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBCreateBuildingMessage>();
			// The building's world x and z become centX and centY, and the height y is dropped.
			// For example, position (12, 0, -4) sends centX 12 and centY -4.
			createBuildingMsg.request.centX = logicObj.GameObj.transform.position.x;
            createBuildingMsg.request.centY = logicObj.GameObj.transform.position.z;
			// The type sent is the gId of the building's configuration, taken from the component
			// fetched above.
			createBuildingMsg.request.type = comp.Conf.gId;
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.CreateBuilding;
			baseMsg.createBuilding = createBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}

        /// <summary>
        /// The three harvest requests differ only in message type and action (construct, upgrade,
        /// or plain harvest). Each carries just the building key.
        /// </summary>
        public static void BuildingConstructHarvestRequest(long key)
        {
            PBHarvestConstructBuildingMessage harvestMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBHarvestConstructBuildingMessage>();
            harvestMsg.request.key = key;
            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.BuildingHarvestConstruct;
            baseMsg.buildingHarvestConstruct = harvestMsg;
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }

        public static void BuildingUpgradeHarvestRequest(long key)
        {
			Logger.Log ("BuildingUpgradeHarvestRequestBuildingUpgradeHarvestRequestBuildingUpgradeHarvestRequest");
            PBHarvestUpgradeBuildingMessage harvestMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBHarvestUpgradeBuildingMessage>();
            harvestMsg.request.key = key;
            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.BuildingHarvestUpgrade;
            baseMsg.buildingHarvestUpgrade = harvestMsg;
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }

        public static void BuildingHarvestRequest(long key)
        {
			Logger.Log ("BuildingHarvestRequestBuildingHarvestRequestBuildingHarvestRequestBuildingHarvestRequest");
            PBHarvestBuildingMessage harvestMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBHarvestBuildingMessage>();
            harvestMsg.request.key = key;
            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.BuildingHarvest;
            baseMsg.buildingHarvest = harvestMsg;
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }
		/// <summary>
		/// Sends the whole production queue of one barrack, as one PBBuildingProduction per queue
		/// entry. For example, entries (WarriorId 3, TotalCount 5) and (WarriorId 7, TotalCount 2)
		/// become two productions under this building's key.
		/// </summary>
		public static void BuildingProduceRequest(LogicObj logic)
		{
			PBProduceBuildingMessage produceBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBProduceBuildingMessage>();
			// The recruitment data system is looked up with an as cast, so a different registered
			// type leaves dataSys null.
			LittleEmpire2.GameLogic.DataSystem.DataSysSoldierRecruitment dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as LittleEmpire2.GameLogic.DataSystem.DataSysSoldierRecruitment;
			PBProduceBuildingMessage.PBProduceBuilding pbProduceBuilding = new PBProduceBuildingMessage.PBProduceBuilding();
			pbProduceBuilding.key = logic.ServerID;
            // Throws KeyNotFoundException if this barrack has no entry in Units; an entry with no
            // produce infos sends the building with an empty production list.
            foreach (var item in dataSys.Units[logic.ServerID].ProduceList)
            {
                PBProduceBuildingMessage.PBBuildingProduction pb = new PBProduceBuildingMessage.PBBuildingProduction();
                pb.production = item.WarriorId;
                pb.productionCount = item.TotalCount;
                pbProduceBuilding.productions.Add(pb);
            }
			// Only one building is ever added here, although the request holds a list of
			// buildings.
			produceBuildingMsg.request.buildings.Add(pbProduceBuilding);
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.BuildingProduce;
			baseMsg.BuildingProduce = produceBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		/// <summary>
		/// A soldier upgrade is sent as a BuildingProduce request holding a single production. Its
		/// id is the ProductionId currently selected in DataSysSoldierUpgrade, with a count of 1.
		/// </summary>
		public static void BuildingUpgradeSoldierRequest (LogicObj logic)
		{
			PBProduceBuildingMessage produceBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBProduceBuildingMessage>();
			LittleEmpire2.GameLogic.DataSystem.DataSysSoldierUpgrade dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierUpgrade) as LittleEmpire2.GameLogic.DataSystem.DataSysSoldierUpgrade;
			PBProduceBuildingMessage.PBProduceBuilding pbProduceBuilding = new PBProduceBuildingMessage.PBProduceBuilding();
			pbProduceBuilding.key = logic.ServerID;
			PBProduceBuildingMessage.PBBuildingProduction pbProduction = new PBProduceBuildingMessage.PBBuildingProduction();
			pbProduction.production = dataSys.SelectedInfo.ProductionId;
            pbProduction.productionCount = 1;
			
			pbProduceBuilding.productions.Add(pbProduction);
			produceBuildingMsg.request.buildings.Add(pbProduceBuilding);
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.BuildingProduce;
			baseMsg.BuildingProduce = produceBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}

		/// <summary>
		/// A science upgrade uses the same single-production form. The id comes from
		/// defaultScienceInfo.techID and the count is 1, so the parameter contributes only its
		/// ServerID.
		/// </summary>
		public static void BuildingUpgradeScienceRequest (LogicObj logic)
		{
			PBProduceBuildingMessage produceBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBProduceBuildingMessage>();
			LittleEmpire2.GameLogic.DataSystem.DataSysScienceUpgrade dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.ScienceUpgrade) as LittleEmpire2.GameLogic.DataSystem.DataSysScienceUpgrade;
			PBProduceBuildingMessage.PBProduceBuilding pbProduceBuilding = new PBProduceBuildingMessage.PBProduceBuilding();
			pbProduceBuilding.key = logic.ServerID;
			PBProduceBuildingMessage.PBBuildingProduction pbProduction = new PBProduceBuildingMessage.PBBuildingProduction();
			pbProduction.production = dataSys.defaultScienceInfo.techID;
            pbProduction.productionCount = 1;

			pbProduceBuilding.productions.Add(pbProduction);
			produceBuildingMsg.request.buildings.Add(pbProduceBuilding);
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.BuildingProduce;
			baseMsg.BuildingProduce = produceBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		
		/// <summary>
		/// Sends the upgrade building request
		/// </summary>
		public static void    UpgradeBuildingRequest ( LogicObj logicObj)
		{
			PBBuildingUpgradeMessage upgradeBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBBuildingUpgradeMessage>();
			// Only the building's server key is sent; no target level or cost goes with it.
			upgradeBuildingMsg.request.key = logicObj.ServerID;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.BuildingUpgrade;
			baseMsg.buildingUpgrade = upgradeBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );			
		}

		public static void    SpeedUpBuildingRequest ( LogicObj logicObj)
		{
			PBSpeedUpBuildingMessage speedBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBSpeedUpBuildingMessage>();
			// As with upgrade and sell, the request carries nothing but the building's server key.
			speedBuildingMsg.request.key = logicObj.ServerID;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.SpeedUpBuilding;			
			baseMsg.speedUpBuilding = speedBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		
		/// <summary>
		/// Sells the building request.
		/// </summary>
		public static void    SellBuildingRequest ( LogicObj logicObj)
		{
			PBSellBuildingMessage sellBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBSellBuildingMessage>();
			sellBuildingMsg.request.key = logicObj.ServerID;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.BuildingSell;			
			baseMsg.buildingSell = sellBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		
		/// <summary>
		/// Sends in one request every position change collected in
		/// DataSysBuildings.buildingNetDataList since the last call.
		/// </summary>
		public static void SendBuildingTransformChangeRequest ()
		{
			LittleEmpire2.GameLogic.DataSystem.DataSysBuildings buildingDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as LittleEmpire2.GameLogic.DataSystem.DataSysBuildings;
			System.Collections.Generic.List<LittleEmpire2.GameLogic.DataSystem.BuildingInfo> posDatas = buildingDataSys.buildingNetDataList;
			// When no moves are pending, no request is sent.
			if (posDatas.Count == 0)
				return;
			
			PBMoveBuildingMessage moveBuildingMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMoveBuildingMessage>();
			foreach (LittleEmpire2.GameLogic.DataSystem.BuildingInfo data in posDatas) {
				// Entries whose id no longer matches an object in the scene are skipped. For
				// example, with 3 pending entries and 1 building gone, 2 moves are sent.
				if (null != App.CurGame.LogicSceneMgr.GetObjByServerId(data.id)) {
					PBMoveBuildingMessage.PBMoveMessage moveMsg = new PBMoveBuildingMessage.PBMoveMessage();
					moveMsg.key = data.id;
                    // renewPos maps to centerX and centerY the same way positions do in
                    // CreateBuildingRequest: x and z, with y dropped.
                    moveMsg.centerX = data.renewPos.x;
                    moveMsg.centerY = data.renewPos.z;
					moveBuildingMsg.request.buildings.Add(moveMsg);
				}
			}
			// The list is emptied before the request is handed over, including skipped entries.
			// None of these moves will be sent again by a later call, whatever happens to this
			// request.
			buildingDataSys.buildingNetDataList.Clear();
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.MoveBuilding;
			baseMsg.moveBuilding = moveBuildingMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		
		public static void ExpandTerrainRequest ()
		{
			// The enlarge request carries only the common fields; the action alone names the
			// operation.
			PBEnlargeCityMessage cityMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnlargeCityMessage>();
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.EnlargeCity;
			baseMsg.enlargeCity = cityMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}

		public static void ExpandTerrainPrepareRequest ()
		{
			// Clears the stored result of the previous expansion battle before preparing a new
			// one.
			DataSysPlayBackData.expandBattleResultData = null;
			
			PBEnlargeCityPrepareMessage prepareMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnlargeCityPrepareMessage>();
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.EnlargeCityPrepare;
			baseMsg.enlargeCityPrepare = prepareMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
		}
		
		public static void ExpandTerrainFightRequest (VALRORIO.Data.PlaybackData pb, bool isSuccess)
		{
			LittleEmpire2.GameLogic.DataSystem.DataSysUser dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
			PBEnlargeCityFightMessage fightMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnlargeCityFightMessage>();
			// City level and enlarge progress are read from the client's copy of the main user,
			// not passed in, so they reflect the state at send time.
			fightMsg.request.cityLevel = dataUser.MainUser.cityLevel;
			fightMsg.request.enlargeProgress = dataUser.MainUser.enlargeProgress;
			fightMsg.request.playback = pb;
			// isSuccess true maps to win and false maps to lose, as in InstanceFightRequest.
			fightMsg.request.type = isSuccess ? PBEnlargeCityFightMessage.PBResultType.win : PBEnlargeCityFightMessage.PBResultType.lose;
			fightMsg.request.heroLayoutData.AddRange(DataSysPlayBackData.involvedHeroAttributeChangeRecords_);
            
            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.EnlargeCityFight;
            baseMsg.enlargeCityFight = fightMsg;
            HttpMgr.Instance.Request( new HttpMsg(baseMsg) );

			// IsWin is set to isSuccess, after the request is queued.
			LittleEmpire2.GameLogic.UI.ExpandTerrainFrame.Instance.IsWin = isSuccess;
			Logger.Log("DataSysPlayBackData.fightHeros: " + DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Count);
		}

        public static void CompleteTaskRequest(long taskId)
        {
            PBGetTaskRewardMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetTaskRewardMessage>();
            // The task is claimed by its long id, while the daily variant below sends an int group
            // id in taskGId.
            msg.request.taskId = taskId;
            PBBaseMessage baseMsg = new PBBaseMessage { action = PBBaseMessage.Action.GetTaskReward, getTaskReward = msg };
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }

        public static void CompleteDailyTaskRequest(int groupId)
        {
            PBGetDailyTaskRewardMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetDailyTaskRewardMessage>();
            msg.request.taskGId = groupId;
            PBBaseMessage baseMsg = new PBBaseMessage { action = PBBaseMessage.Action.GetDailyTaskReward, getDailyTaskReward = msg };
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }
	}	
}
