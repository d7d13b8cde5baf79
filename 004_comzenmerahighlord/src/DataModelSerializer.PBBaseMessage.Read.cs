/*
 * Decodes one protobuf-encoded PBBaseMessage from a protobuf-net ProtoReader, and also writes and
 * reads that message's nested Action enum as a bare varint. The main Read loops over field
 * headers. Field 1 is turned from a raw int into an Action member through an explicit switch. Each
 * sub-message field (1031, and numbers from 10001 upward) is read between StartSubItem and
 * EndSubItem by the Read overload for its own type. Any other field is attached to the instance as
 * extension data. The instance is created lazily and registered with NoteObject when made, and the
 * Action Write and Read at the end check values against the declared enum members.
 */
namespace com.zenmera.highlord
{
	using System;
	public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills the instance passed in, or builds a new one when it is null, from the reader's
		/// position until ReadFieldHeader reports no further field, then returns it. Fields are
		/// applied as they are met. If a field number repeats, a later field 1 replaces the action,
		/// and a later sub-message field receives the object built so far as its existing value.
		/// The result is never null: a message with no fields still yields a fresh object.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage instance, global::ProtoBuf.ProtoReader source)
		{
			// Declared outside the loop, so it survives across iterations. It is copied to
			// instance.action only at the end of a field 1 block, so with two field 1 entries
			// (wire values 2 then 11) the instance ends up holding VisitUser.
			global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action action = default(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action);
			// Holds the number of the current field header. The loop runs only while it is
			// positive, and ReadFieldHeader yields 0 once the bytes of the current message are
			// used up.
			int field;
			// Fields may arrive in any order. For input holding field 10001 and then field 1, the
			// login sub-message is read first and the action is set afterwards, which gives the
			// same object as the reverse order because no case looks at another field's value.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// Dispatches on the field number alone. Each case reads the payload in the form
				// its field uses: a varint for field 1, and a nested length-delimited item for
				// every message field.
				switch (field)
				{
					// Field 1 carries the action code as a varint. The raw number is mapped member
					// by member instead of cast, so only the numbers listed in the inner switch
					// become Action values, and every other number goes to that switch's default
					// branch.
					case 1:
						{
							// This creation step heads every case, including default, so the
							// object exists and has been given to NoteObject before anything is
							// stored in it, no matter which field comes first. NoteObject hands
							// the new object to the reader's object tracking.
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							// ReadInt32 decodes the varint as a signed 32-bit number. A payload
							// byte 0x03 gives 3, which maps to CreateUser below. The two bytes
							// 0xE9 0x07 give 1001 (0x69 plus 7 × 128), which maps to AddMojo.
							int enum_value = source.ReadInt32();
							// Pairs each wire number with one Action member. The numbers come in
							// blocks: 1–19, 21–36, 51–62, 101–111, 151–162, 201–214, 251–254,
							// 301–309, 351–356, 361–362, 371, 381–382, 401–402, 420–441, 451–452,
							// 501–504, 551–553, 601–606, 651–654, 1001–1009, 1051, 1081–1085,
							// 1089–1090, 1151–1156 and 5001–5061. A number between blocks, such as
							// 20, 37 or 5062, falls to default.
							switch (enum_value)
							{
								// Wire values 1 to 19 run without a gap. There is no case for 20,
								// so a field 1 holding 20 is rejected like any other unlisted
								// number.
								case 1:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Login;
									break;
								case 2:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Register;
									break;
								case 3:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateUser;
									break;
								case 4:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetServerList;
									break;
								// Wire values 5 to 8 have Action members here, but the field
								// switch has no case for 10005 to 10008. Any such field is kept as
								// extension data rather than read as a sub-message.
								case 5:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangePasswordSSO;
									break;
								case 6:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RegisterSSO;
									break;
								case 7:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateUserSSO;
									break;
								case 8:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SetNameSSO;
									break;
								case 9:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangePassword;
									break;
								case 10:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SetName;
									break;
								case 11:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitUser;
									break;
								case 12:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InviteFriend;
									break;
								case 13:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AgreeInvite;
									break;
								case 14:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindUser;
									break;
								case 15:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.DeleteFriend;
									break;
								case 16:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetRandomUser;
									break;
								case 17:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RejectInvite;
									break;
								case 18:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeFriend;
									break;
								case 19:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetConf;
									break;
								// Numbering resumes at 21 after the missing 20 and runs to 36, the
								// end of the first block. Wire values 37 to 50 are unlisted and
								// reach default.
								case 21:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Sync;
									break;
								case 22:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendAddBlack;
									break;
								case 23:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendRemBlack;
									break;
								case 24:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SelectHero;
									break;
								case 25:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeIcon;
									break;
								case 26:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeSign;
									break;
								case 27:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SyncStamina;
									break;
								case 28:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetBattleConf;
									break;
								case 29:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetTaskReward;
									break;
								case 30:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CompleteTutorial;
									break;
								case 31:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetDailyTaskReward;
									break;
								case 32:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecoverAccount;
									break;
								case 33:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RegisterIOSNote;
									break;
								case 34:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendOptGift;
									break;
								case 35:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetFriendGift;
									break;
								// Wire value 36 is accepted as an action, but field 10036 has no
								// case in the field switch. A message can therefore carry action
								// GetTextConf while a field 10036 in it is kept only as extension
								// data.
								case 36:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetTextConf;
									break;
								// Second block, 51 to 62. Every value in it has a sub-message
								// field at 10000 plus the value (10051 to 10062) further down.
								case 51:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateBuilding;
									break;
								case 52:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MoveBuilding;
									break;
								case 53:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SpeedUpBuilding;
									break;
								case 54:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingProduce;
									break;
								case 55:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingSell;
									break;
								case 56:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvest;
									break;
								case 57:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingCancel;
									break;
								case 58:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingUpgrade;
									break;
								case 59:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestConstruct;
									break;
								case 60:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestUpgrade;
									break;
								case 61:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HelpBuildingSpeed;
									break;
								case 62:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCity;
									break;
								// Block 101 to 111. Sub-message fields 10101 to 10111 exist for
								// all of these except 109: with no case 10109, that field goes to
								// the default branch of the field switch.
								case 101:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecruitHero;
									break;
								case 102:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.PromoteHero;
									break;
								case 103:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EvolveHero;
									break;
								case 104:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SacrificeHero;
									break;
								case 105:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipHero;
									break;
								case 106:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipSmelt;
									break;
								case 107:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UnEquipHero;
									break;
								case 108:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnhanceHeroSkill;
									break;
								case 109:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroExchangePos;
									break;
								case 110:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ConvertSoulToHero;
									break;
								case 111:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroReset;
									break;
								// Block 151 to 162. It is matched one for one by sub-message
								// fields 10151 to 10162.
								case 151:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipDecompose;
									break;
								case 152:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemSynthesis;
									break;
								case 153:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemInlay;
									break;
								case 154:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.OpenSlot;
									break;
								case 155:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipEnhance;
									break;
								case 156:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemUnInlay;
									break;
								case 157:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisArtifact;
									break;
								case 158:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArtifactEnhance;
									break;
								case 159:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisEquip;
									break;
								case 160:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipUpgrade;
									break;
								case 161:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemDecompose;
									break;
								case 162:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemFragmentSynthesis;
									break;
								// Block 201 to 214. Sub-message cases exist for 10201 and for
								// 10203 to 10214; field 10202, next to SellBagItem's wire value
								// 202, has no case.
								case 201:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ResortBag;
									break;
								case 202:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SellBagItem;
									break;
								case 203:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LevelUpBag;
									break;
								case 204:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemBuy;
									break;
								case 205:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemSell;
									break;
								case 206:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemUse;
									break;
								case 207:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryExchange;
									break;
								case 208:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryRefresh;
									break;
								case 209:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaShopExchange;
									break;
								case 210:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryAutoRefresh;
									break;
								case 211:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuyVipReward;
									break;
								case 212:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopExchange;
									break;
								case 213:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopRefresh;
									break;
								case 214:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UseGoldenFinger;
									break;
								// Block 251 to 254. It is matched by sub-message fields 10251 to
								// 10254.
								case 251:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetArmy;
									break;
								case 252:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LayoutArmy;
									break;
								case 253:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroCanFight;
									break;
								case 254:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitArmyLayout;
									break;
								// Block 301 to 309. Only 10301, 10303, 10305, 10308 and 10309 have
								// sub-message cases. Wire values 302, 304, 306 and 307 are
								// accepted as actions, while fields 10302, 10304, 10306 and 10307
								// reach default.
								case 301:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetPVPTopRank;
									break;
								case 302:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetPVPRegionRank;
									break;
								case 303:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindPVPOpponent;
									break;
								case 304:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SpyUserHero;
									break;
								case 305:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaPVPFight;
									break;
								case 306:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendPVP;
									break;
								case 307:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaPVPExercise;
									break;
								case 308:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFight;
									break;
								case 309:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFindOpps;
									break;
								// Block 351 to 356, followed by the short runs 361–362, 371 and
								// 381–382. Each of these has a field at 10000 plus its value:
								// 10351 to 10356, 10361, 10362, 10371, 10381 and 10382.
								case 351:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceFight;
									break;
								case 352:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstancePrepare;
									break;
								case 353:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceReset;
									break;
								case 354:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceSweep;
									break;
								case 355:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstancePrepare;
									break;
								case 356:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstanceFight;
									break;
								case 361:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityFight;
									break;
								case 362:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityPrepare;
									break;
								case 371:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.StarChestOpen;
									break;
								case 381:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstancePrepare;
									break;
								case 382:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstanceFight;
									break;
								// Wire values 401 and 402 pair with fields 10401 and 10402 in the
								// field switch. Wire value 403 up to 419 is unlisted and rejected.
								case 401:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MailOperation;
									break;
								case 402:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendMail;
									break;
								// Block 420 to 441 forms one run with no gap. No field 10420 to
								// 10441 has a case in this method, so such fields are stored as
								// extension data.
								case 420:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceRefresh;
									break;
								case 421:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceGet;
									break;
								case 422:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceGetApplicants;
									break;
								case 423:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceDismissMember;
									break;
								case 424:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceCreate;
									break;
								case 425:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceRequestJoin;
									break;
								case 426:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceCancelRequestJoin;
									break;
								case 427:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceDenyRequest;
									break;
								case 428:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceAllowRequest;
									break;
								case 429:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AlliancePromotion;
									break;
								case 430:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceDemotion;
									break;
								case 431:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceUpdateNickname;
									break;
								case 432:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceUpdateSignature;
									break;
								case 433:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceSearchName;
									break;
								case 434:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceLevelUp;
									break;
								case 435:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceGetRank;
									break;
								case 436:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceContributeResource;
									break;
								case 437:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceChangeAllianceChief;
									break;
								case 438:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceUpgradeTech;
									break;
								case 439:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceGetMails;
									break;
								case 440:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceSendTestMail;
									break;
								case 441:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AllianceMemberAchieveTech;
									break;
								// Wire values 451 and 452, paired with fields 10451 and 10452.
								case 451:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleFight;
									break;
								case 452:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleReplay;
									break;
								// Block 501 to 504. Only 501 and 504 have sub-message fields
								// (10501, 10504); fields 10502 and 10503 reach default.
								case 501:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateAccount;
									break;
								case 502:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LoginSSO;
									break;
								case 503:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SyncAccount;
									break;
								case 504:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CheckVersion;
									break;
								// Block 551 to 553. It is matched by fields 10551 to 10553.
								case 551:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MonthCardReward;
									break;
								case 552:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivityReward;
									break;
								case 553:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivationCodeReward;
									break;
								// Block 601 to 606. Sub-message cases exist for 10601, 10604 and
								// 10606; fields 10602, 10603 and 10605 have none.
								case 601:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreatePaymentOrder;
									break;
								case 602:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetUserServer;
									break;
								case 603:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.PayResult;
									break;
								case 604:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyReceipt;
									break;
								case 605:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreatePaymentOrderInternal;
									break;
								case 606:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyBeforeTrade;
									break;
								// Block 651 to 654. It is matched by fields 10651 to 10654, the
								// last run below 11000.
								case 651:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChangeStatus;
									break;
								case 652:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChooseOpponent;
									break;
								case 653:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFight;
									break;
								case 654:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFriend;
									break;
								// Block 1001 to 1009. Of these, only 1007 has a sub-message case,
								// at field 11007 (10000 + 1007); fields 11001 to 11006, 11008 and
								// 11009 reach default.
								case 1001:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AddMojo;
									break;
								case 1002:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ClearCache;
									break;
								case 1003:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AddEquip;
									break;
								case 1004:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AddGem;
									break;
								case 1005:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivityConf;
									break;
								case 1006:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetMailConf;
									break;
								case 1007:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendClientError;
									break;
								case 1008:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetSnapShot;
									break;
								case 1009:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetFriendPool;
									break;
								// Wire value 1051 stands alone between 1009 and 1081. Its
								// sub-message field is 11051, the highest field number with a
								// case.
								case 1051:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetUserSimple;
									break;
								// Wire values 1081 to 1085 come first, then 1089 and 1090; 1086 to
								// 1088 are unlisted and rejected. None of these values has a
								// sub-message case.
								case 1081:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterUpdateRank;
									break;
								case 1082:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterFindPVPOpps;
									break;
								case 1083:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterRpcPressureTest;
									break;
								case 1084:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterGetTopRank;
									break;
								case 1085:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterFindGrabOpps;
									break;
								case 1089:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterUpdateGrabList;
									break;
								case 1090:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CenterGetRankByUid;
									break;
								// Block 1151 to 1156. None of these has a sub-message case, and
								// every number from 1157 to 5000 is rejected.
								case 1151:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SyncHostStatus;
									break;
								case 1152:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ListHost;
									break;
								case 1153:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ReloadHost;
									break;
								case 1154:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ListAllServerInfo;
									break;
								case 1155:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ReloadActivity;
									break;
								case 1156:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ReloadSystemMail;
									break;
								// Block 5001 to 5061 runs without a gap and ends the list, so 5062
								// and above are rejected. No value in this block has a sub-message
								// field case.
								case 5001:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddMail;
									break;
								case 5002:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Test1;
									break;
								case 5003:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Test;
									break;
								case 5004:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestPVPFight;
									break;
								case 5005:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestBuilding;
									break;
								case 5006:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddFightMail;
									break;
								case 5007:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddStamina;
									break;
								case 5008:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestPlayback;
									break;
								case 5009:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestRecruiteDist;
									break;
								case 5010:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestLoginPressure;
									break;
								case 5011:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddHero;
									break;
								case 5012:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddArtifacts;
									break;
								case 5013:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddHeroXp;
									break;
								case 5014:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestBattleLoader;
									break;
								case 5015:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestInitPVPRank;
									break;
								case 5016:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestResetArtifact;
									break;
								case 5017:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSetUserLevel;
									break;
								case 5018:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddRobot;
									break;
								case 5019:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestLoadTest;
									break;
								case 5020:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestLoadFindOpps;
									break;
								case 5021:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestUpdateArenaRank;
									break;
								case 5022:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddMojo;
									break;
								case 5023:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddGold;
									break;
								case 5024:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestBattleStress;
									break;
								case 5025:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddXp;
									break;
								case 5026:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestRemoveGrabList;
									break;
								case 5027:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSendPlayBackMail;
									break;
								case 5028:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestArmyFight;
									break;
								case 5029:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestInstanceProgress;
									break;
								case 5030:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddArtifactFragment;
									break;
								case 5031:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddItem;
									break;
								case 5032:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddAllItems;
									break;
								case 5033:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestPVPLayout;
									break;
								case 5034:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetConfStat;
									break;
								case 5035:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestInstanceDrop;
									break;
								case 5036:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddRandomFragment;
									break;
								case 5037:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGrabFragment;
									break;
								case 5038:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestCompleteGuide;
									break;
								case 5039:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetConfByName;
									break;
								case 5040:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSendArenaReward;
									break;
								case 5041:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestBoxUse;
									break;
								case 5042:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSendArenaRankMail;
									break;
								case 5043:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddHeroSkill;
									break;
								case 5044:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetUserAttachData;
									break;
								case 5045:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddNotice;
									break;
								case 5046:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetAllSource;
									break;
								case 5047:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetAllMail;
									break;
								case 5048:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestMojoActivity;
									break;
								case 5049:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestMonthCardActivity;
									break;
								case 5050:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSendMessage;
									break;
								case 5051:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSendSystemNotification;
									break;
								case 5052:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestSetVipLevel;
									break;
								case 5053:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestCrusade;
									break;
								case 5054:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestGetCodeReward;
									break;
								case 5055:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestUseGiftPackage;
									break;
								case 5056:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestUpgradePassword;
									break;
								case 5057:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestPayment;
									break;
								case 5058:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestResetLoginAct;
									break;
								case 5059:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddFriend;
									break;
								case 5060:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestEliteInstanceProgress;
									break;
								case 5061:
									action = global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.TestAddGrabRevenge;
									break;
								// Reached for 0, for negative numbers and for every number between
								// blocks. ThrowEnumException receives the Action type together
								// with the raw number so the report names both.
								default:
									source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), enum_value);
									break;
							}
							// Runs after the inner switch, so a listed number lands on the
							// instance as its matching member; a raw 305, for example, stores
							// ArenaPVPFight.
							instance.action = action;
							break;
						}
					// Field 1031 is the only sub-message field below 10001, and the action switch
					// has no wire value 1031. This method never checks that a sub-message field
					// agrees with the action in field 1, so any combination of the two is
					// accepted.
					case 1031:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							// Fetches the current value first, so that a repeated field 1031, or
							// an instance passed in already populated, hands its object to the
							// nested reader instead of starting from nothing.
							global::com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage existing = instance.collectTaxes;
							// StartSubItem reads the length prefix of the nested message and
							// bounds the reader to those bytes, so the nested Read sees its own
							// end of message. The returned token holds the outer state for
							// EndSubItem.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// The static type of existing selects the Read overload for
							// PBCollectTaxesMessage, which decodes the nested fields from the
							// bounded region.
							global::com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage read = Read(existing, source);
							// Pairs with the StartSubItem just above and must come after the
							// nested read. Skipping it would leave the reader bounded to the
							// nested item's length, so the outer loop would stop at that point
							// instead of reading the remaining fields.
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage value = read;
							// A null result leaves the member as it was, so a null from the nested
							// read never erases a sub-message already present.
							if (value != null) instance.collectTaxes = value;
							break;
						}
					// From here on, each sub-message field sits at 10000 plus the wire value of an
					// action in the switch above; 10001 pairs with Login, whose wire value is 1.
					// Every such case repeats the steps of field 1031 with its own member and
					// type: lazy creation, fetch existing, StartSubItem, typed Read, EndSubItem,
					// and keep only a non-null result.
					case 10001:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							// For a repeated field 10001, this picks up the PBLoginMessage built
							// by the earlier occurrence, so both occurrences go into one object.
							global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage existing = instance.login;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage value = read;
							if (value != null) instance.login = value;
							break;
						}
					// Field 10002 pairs with Register (wire value 2) and is read by the
					// PBRegisterMessage overload.
					case 10002:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage existing = instance.register;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage value = read;
							if (value != null) instance.register = value;
							break;
						}
					// Field 10003 pairs with CreateUser (wire value 3).
					case 10003:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage existing = instance.createUser;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage value = read;
							if (value != null) instance.createUser = value;
							break;
						}
					// Field 10004 pairs with GetServerList (wire value 4). It is the last field
					// before the 10005–10008 gap.
					case 10004:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage existing = instance.getServerList;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage value = read;
							if (value != null) instance.getServerList = value;
							break;
						}
					// Field 10009 pairs with ChangePassword (wire value 9). Fields 10005 to 10008,
					// which would sit beside the SSO actions 5 to 8, have no case and reach
					// default.
					case 10009:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage existing = instance.changePassword;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage value = read;
							if (value != null) instance.changePassword = value;
							break;
						}
					// Field 10010 pairs with SetName (wire value 10).
					case 10010:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSetNameMessage existing = instance.setName;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSetNameMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSetNameMessage value = read;
							if (value != null) instance.setName = value;
							break;
						}
					// Field 10011 pairs with VisitUser (wire value 11).
					case 10011:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage existing = instance.visitUser;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage value = read;
							if (value != null) instance.visitUser = value;
							break;
						}
					// Field 10012 pairs with InviteFriend (wire value 12); 10013, 10015 and 10017
					// below cover AgreeInvite, DeleteFriend and RejectInvite.
					case 10012:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage existing = instance.inviteFriend;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage value = read;
							if (value != null) instance.inviteFriend = value;
							break;
						}
					case 10013:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage existing = instance.agreeInvite;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage value = read;
							if (value != null) instance.agreeInvite = value;
							break;
						}
					// Field 10014 pairs with FindUser (wire value 14).
					case 10014:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBFindUserMessage existing = instance.findUser;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBFindUserMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBFindUserMessage value = read;
							if (value != null) instance.findUser = value;
							break;
						}
					case 10015:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage existing = instance.deleteFriend;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage value = read;
							if (value != null) instance.deleteFriend = value;
							break;
						}
					// Field 10016 pairs with GetRandomUser (wire value 16).
					case 10016:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage existing = instance.getRandomUser;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value = read;
							if (value != null) instance.getRandomUser = value;
							break;
						}
					case 10017:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage existing = instance.rejectInvite;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage value = read;
							if (value != null) instance.rejectInvite = value;
							break;
						}
					// Field 10018 pairs with EnlargeFriend (wire value 18).
					case 10018:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage existing = instance.enlargeFriend;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage value = read;
							if (value != null) instance.enlargeFriend = value;
							break;
						}
					// Field 10019 pairs with GetConf (wire value 19).
					case 10019:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetConfMessage existing = instance.getConf;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetConfMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetConfMessage value = read;
							if (value != null) instance.getConf = value;
							break;
						}
					// Field 10020 fills newerGuide, and the action switch has no wire value 20 to
					// pair with it. The field is read like the others whatever field 1 holds.
					case 10020:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage existing = instance.newerGuide;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage value = read;
							if (value != null) instance.newerGuide = value;
							break;
						}
					// Field 10021 pairs with Sync (wire value 21), where numbering in the action
					// switch resumes after its gap at 20.
					case 10021:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSyncMessage existing = instance.sync;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSyncMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSyncMessage value = read;
							if (value != null) instance.sync = value;
							break;
						}
					// Fields 10022 and 10023 pair with FriendAddBlack and FriendRemBlack (wire
					// values 22 and 23).
					case 10022:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage existing = instance.friendAddBlack;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage value = read;
							if (value != null) instance.friendAddBlack = value;
							break;
						}
					case 10023:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage existing = instance.friendRemBlack;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage value = read;
							if (value != null) instance.friendRemBlack = value;
							break;
						}
					// Field 10024 pairs with SelectHero (wire value 24).
					case 10024:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage existing = instance.selectHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage value = read;
							if (value != null) instance.selectHero = value;
							break;
						}
					// Fields 10025 and 10026 pair with ChangeIcon and ChangeSign (wire values 25
					// and 26).
					case 10025:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage existing = instance.changeIcon;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage value = read;
							if (value != null) instance.changeIcon = value;
							break;
						}
					case 10026:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage existing = instance.changeSign;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage value = read;
							if (value != null) instance.changeSign = value;
							break;
						}
					// Field 10027 pairs with SyncStamina (wire value 27).
					case 10027:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage existing = instance.syncStamina;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage value = read;
							if (value != null) instance.syncStamina = value;
							break;
						}
					// Field 10028 pairs with GetBattleConf (wire value 28).
					case 10028:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage existing = instance.getBattleConf;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage value = read;
							if (value != null) instance.getBattleConf = value;
							break;
						}
					// Field 10029 pairs with GetTaskReward (wire value 29), and field 10031 below
					// pairs with GetDailyTaskReward (31).
					case 10029:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage existing = instance.getTaskReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage value = read;
							if (value != null) instance.getTaskReward = value;
							break;
						}
					// Field 10030 pairs with CompleteTutorial (wire value 30).
					case 10030:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage existing = instance.completeTutorial;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage value = read;
							if (value != null) instance.completeTutorial = value;
							break;
						}
					case 10031:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage existing = instance.getDailyTaskReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage value = read;
							if (value != null) instance.getDailyTaskReward = value;
							break;
						}
					// Field 10032 pairs with RecoverAccount (wire value 32).
					case 10032:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage existing = instance.recoverAccount;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage value = read;
							if (value != null) instance.recoverAccount = value;
							break;
						}
					// Field 10033 pairs with RegisterIOSNote (wire value 33).
					case 10033:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage existing = instance.registerIOSNote;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage value = read;
							if (value != null) instance.registerIOSNote = value;
							break;
						}
					// Fields 10034 and 10035 pair with FriendOptGift and GetFriendGift (wire
					// values 34 and 35).
					case 10034:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage existing = instance.friendOptGift;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage value = read;
							if (value != null) instance.friendOptGift = value;
							break;
						}
					// Last field of the first run. Field 10036 has no case, although wire value 36
					// (GetTextConf) is a listed action.
					case 10035:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage existing = instance.getFriendGift;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value = read;
							if (value != null) instance.getFriendGift = value;
							break;
						}
					// First field of the building run, 10051 to 10062, which lines up one for one
					// with wire values 51 to 62.
					case 10051:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage existing = instance.createBuilding;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage value = read;
							if (value != null) instance.createBuilding = value;
							break;
						}
					// Field 10052 pairs with MoveBuilding (wire value 52).
					case 10052:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage existing = instance.moveBuilding;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage value = read;
							if (value != null) instance.moveBuilding = value;
							break;
						}
					// Field 10053 pairs with SpeedUpBuilding (wire value 53).
					case 10053:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage existing = instance.speedUpBuilding;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage value = read;
							if (value != null) instance.speedUpBuilding = value;
							break;
						}
					// Field 10054 pairs with BuildingProduce (wire value 54). The value is a
					// PBProduceBuildingMessage and is stored in the member BuildingProduce, as
					// named.
					case 10054:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage existing = instance.BuildingProduce;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage value = read;
							if (value != null) instance.BuildingProduce = value;
							break;
						}
					// Field 10055 pairs with BuildingSell (wire value 55) and is read as a
					// PBSellBuildingMessage.
					case 10055:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage existing = instance.buildingSell;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage value = read;
							if (value != null) instance.buildingSell = value;
							break;
						}
					// Field 10056 pairs with BuildingHarvest (wire value 56).
					case 10056:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage existing = instance.buildingHarvest;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage value = read;
							if (value != null) instance.buildingHarvest = value;
							break;
						}
					// Field 10057 pairs with BuildingCancel (wire value 57).
					case 10057:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage existing = instance.buildingCancel;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage value = read;
							if (value != null) instance.buildingCancel = value;
							break;
						}
					// Field 10058 pairs with BuildingUpgrade (wire value 58).
					case 10058:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage existing = instance.buildingUpgrade;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage value = read;
							if (value != null) instance.buildingUpgrade = value;
							break;
						}
					// Fields 10059 and 10060 pair with BuildingHarvestConstruct and
					// BuildingHarvestUpgrade (wire values 59 and 60).
					case 10059:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage existing = instance.buildingHarvestConstruct;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage value = read;
							if (value != null) instance.buildingHarvestConstruct = value;
							break;
						}
					case 10060:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage existing = instance.buildingHarvestUpgrade;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage value = read;
							if (value != null) instance.buildingHarvestUpgrade = value;
							break;
						}
					// Field 10061 pairs with HelpBuildingSpeed (wire value 61).
					case 10061:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage existing = instance.helpBuildingSpeed;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage value = read;
							if (value != null) instance.helpBuildingSpeed = value;
							break;
						}
					// Field 10062 pairs with EnlargeCity (wire value 62) and closes the building
					// run.
					case 10062:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage existing = instance.enlargeCity;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage value = read;
							if (value != null) instance.enlargeCity = value;
							break;
						}
					// First field of the hero run, 10101 to 10111, which lines up with wire values
					// 101 to 111 except 109.
					case 10101:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage existing = instance.recruitHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage value = read;
							if (value != null) instance.recruitHero = value;
							break;
						}
					// Field 10102 pairs with PromoteHero (wire value 102).
					case 10102:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage existing = instance.promoteHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage value = read;
							if (value != null) instance.promoteHero = value;
							break;
						}
					// Field 10103 pairs with EvolveHero (wire value 103).
					case 10103:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage existing = instance.evolveHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage value = read;
							if (value != null) instance.evolveHero = value;
							break;
						}
					// Field 10104 pairs with SacrificeHero (wire value 104).
					case 10104:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage existing = instance.sacrificeHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage value = read;
							if (value != null) instance.sacrificeHero = value;
							break;
						}
					// Fields 10105 to 10107 pair with EquipHero, EquipSmelt and UnEquipHero (wire
					// values 105 to 107).
					case 10105:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage existing = instance.equipHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage value = read;
							if (value != null) instance.equipHero = value;
							break;
						}
					case 10106:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage existing = instance.equipSmelt;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage value = read;
							if (value != null) instance.equipSmelt = value;
							break;
						}
					case 10107:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage existing = instance.unEquipHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage value = read;
							if (value != null) instance.unEquipHero = value;
							break;
						}
					// Field 10108 pairs with EnhanceHeroSkill (wire value 108).
					case 10108:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage existing = instance.enhanceHeroSkill;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage value = read;
							if (value != null) instance.enhanceHeroSkill = value;
							break;
						}
					// Field 10110 pairs with ConvertSoulToHero (wire value 110). The number before
					// it, 10109, has no case, so a HeroExchangePos body on that field would be
					// kept as extension data.
					case 10110:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage existing = instance.convertSoulToHero;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage value = read;
							if (value != null) instance.convertSoulToHero = value;
							break;
						}
					// Field 10111 pairs with HeroReset (wire value 111) and closes the hero run.
					case 10111:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage existing = instance.heroReset;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage value = read;
							if (value != null) instance.heroReset = value;
							break;
						}
					// First field of the equipment and gem run, 10151 to 10162, matching wire
					// values 151 to 162 with no gap.
					case 10151:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage existing = instance.equipDecompose;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage value = read;
							if (value != null) instance.equipDecompose = value;
							break;
						}
					// Fields 10152 and 10153 pair with GemSynthesis and GemInlay (wire values 152
					// and 153).
					case 10152:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage existing = instance.gemSynthesis;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage value = read;
							if (value != null) instance.gemSynthesis = value;
							break;
						}
					case 10153:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage existing = instance.gemInlay;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage value = read;
							if (value != null) instance.gemInlay = value;
							break;
						}
					// Field 10154 pairs with OpenSlot (wire value 154); its type is
					// PBEquipOpenSlotMessage and its member is openSlot.
					case 10154:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage existing = instance.openSlot;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage value = read;
							if (value != null) instance.openSlot = value;
							break;
						}
					// Field 10155 pairs with EquipEnhance (wire value 155).
					case 10155:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage existing = instance.equipEnhance;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage value = read;
							if (value != null) instance.equipEnhance = value;
							break;
						}
					// Field 10156 pairs with GemUnInlay (wire value 156).
					case 10156:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage existing = instance.gemUnInlay;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage value = read;
							if (value != null) instance.gemUnInlay = value;
							break;
						}
					// Fields 10157 and 10158 pair with SynthesisArtifact and ArtifactEnhance (wire
					// values 157 and 158).
					case 10157:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage existing = instance.synthesisArtifact;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage value = read;
							if (value != null) instance.synthesisArtifact = value;
							break;
						}
					case 10158:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage existing = instance.artifactEnhance;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage value = read;
							if (value != null) instance.artifactEnhance = value;
							break;
						}
					// Field 10159 pairs with SynthesisEquip (wire value 159).
					case 10159:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage existing = instance.synthesisEquip;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage value = read;
							if (value != null) instance.synthesisEquip = value;
							break;
						}
					// Field 10160 pairs with EquipUpgrade (wire value 160).
					case 10160:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage existing = instance.equipUpgrade;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage value = read;
							if (value != null) instance.equipUpgrade = value;
							break;
						}
					// Field 10161 pairs with GemDecompose (wire value 161).
					case 10161:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage existing = instance.gemDecompose;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage value = read;
							if (value != null) instance.gemDecompose = value;
							break;
						}
					// Field 10162 pairs with GemFragmentSynthesis (wire value 162). The overload
					// is selected by the type PBgemFragmentSynthesisMessage, spelled as it stands.
					case 10162:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage existing = instance.gemFragmentSynthesis;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage value = read;
							if (value != null) instance.gemFragmentSynthesis = value;
							break;
						}
					// Field 10201 pairs with ResortBag (wire value 201). The bag and shop run
					// continues at 10203, because 10202 has no case.
					case 10201:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage existing = instance.resortBag;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage value = read;
							if (value != null) instance.resortBag = value;
							break;
						}
					// Field 10203 pairs with LevelUpBag (wire value 203).
					case 10203:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage existing = instance.levelUpBag;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage value = read;
							if (value != null) instance.levelUpBag = value;
							break;
						}
					// Fields 10204 to 10206 pair with ItemBuy, ItemSell and ItemUse (wire values
					// 204 to 206).
					case 10204:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage existing = instance.itemBuy;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage value = read;
							if (value != null) instance.itemBuy = value;
							break;
						}
					case 10205:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBItemSellMessage existing = instance.itemSell;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemSellMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemSellMessage value = read;
							if (value != null) instance.itemSell = value;
							break;
						}
					case 10206:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage existing = instance.itemUse;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage value = read;
							if (value != null) instance.itemUse = value;
							break;
						}
					// Fields 10207 and 10208 pair with MysteryExchange and MysteryRefresh (wire
					// values 207 and 208).
					case 10207:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage existing = instance.mysteryExchange;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage value = read;
							if (value != null) instance.mysteryExchange = value;
							break;
						}
					case 10208:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage existing = instance.mysteryRefresh;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage value = read;
							if (value != null) instance.mysteryRefresh = value;
							break;
						}
					// Field 10209 pairs with ArenaShopExchange (wire value 209).
					case 10209:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage existing = instance.arenaShopExchange;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage value = read;
							if (value != null) instance.arenaShopExchange = value;
							break;
						}
					// Field 10210 pairs with MysteryAutoRefresh (wire value 210).
					case 10210:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage existing = instance.mysteryAutoRefresh;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage value = read;
							if (value != null) instance.mysteryAutoRefresh = value;
							break;
						}
					// Field 10211 pairs with BuyVipReward (wire value 211).
					case 10211:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage existing = instance.buyVipReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage value = read;
							if (value != null) instance.buyVipReward = value;
							break;
						}
					// Fields 10212 and 10213 pair with GemShopExchange and GemShopRefresh (wire
					// values 212 and 213).
					case 10212:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage existing = instance.gemShopExchange;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage value = read;
							if (value != null) instance.gemShopExchange = value;
							break;
						}
					case 10213:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage existing = instance.gemShopRefresh;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage value = read;
							if (value != null) instance.gemShopRefresh = value;
							break;
						}
					// Field 10214 pairs with UseGoldenFinger (wire value 214) and closes the run.
					case 10214:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage existing = instance.useGoldenFinger;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage value = read;
							if (value != null) instance.useGoldenFinger = value;
							break;
						}
					// First field of the army run, 10251 to 10254, matching wire values 251 to
					// 254.
					case 10251:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage existing = instance.getArmy;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage value = read;
							if (value != null) instance.getArmy = value;
							break;
						}
					case 10252:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage existing = instance.layoutArmy;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage value = read;
							if (value != null) instance.layoutArmy = value;
							break;
						}
					// Fields 10253 and 10254 pair with HeroCanFight and VisitArmyLayout (wire
					// values 253 and 254).
					case 10253:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage existing = instance.heroCanFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage value = read;
							if (value != null) instance.heroCanFight = value;
							break;
						}
					case 10254:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage existing = instance.visitArmyLayout;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage value = read;
							if (value != null) instance.visitArmyLayout = value;
							break;
						}
					// Field 10301 pairs with GetPVPTopRank (wire value 301). The PvP fields are
					// sparse: only 10301, 10303, 10305, 10308 and 10309 have cases.
					case 10301:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage existing = instance.getPVPTopRank;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value = read;
							if (value != null) instance.getPVPTopRank = value;
							break;
						}
					// Field 10303 pairs with FindPVPOpponent (wire value 303).
					case 10303:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage existing = instance.findPVPOpponent;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage value = read;
							if (value != null) instance.findPVPOpponent = value;
							break;
						}
					// Field 10305 pairs with ArenaPVPFight (wire value 305).
					case 10305:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage existing = instance.arenaPVPFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage value = read;
							if (value != null) instance.arenaPVPFight = value;
							break;
						}
					// Fields 10308 and 10309 pair with ArenaGrabFight and ArenaGrabFindOpps (wire
					// values 308 and 309).
					case 10308:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage existing = instance.arenaGrabFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage value = read;
							if (value != null) instance.arenaGrabFight = value;
							break;
						}
					case 10309:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage existing = instance.arenaGrabFindOpps;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage value = read;
							if (value != null) instance.arenaGrabFindOpps = value;
							break;
						}
					// First field of the instance run, 10351 to 10356, matching wire values 351 to
					// 356.
					case 10351:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage existing = instance.instanceFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage value = read;
							if (value != null) instance.instanceFight = value;
							break;
						}
					// Fields 10352 and 10353 pair with InstancePrepare and InstanceReset (wire
					// values 352 and 353).
					case 10352:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage existing = instance.instancePrepare;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage value = read;
							if (value != null) instance.instancePrepare = value;
							break;
						}
					case 10353:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage existing = instance.instanceReset;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage value = read;
							if (value != null) instance.instanceReset = value;
							break;
						}
					// Field 10354 pairs with InstanceSweep (wire value 354).
					case 10354:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage existing = instance.instanceSweep;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage value = read;
							if (value != null) instance.instanceSweep = value;
							break;
						}
					// Fields 10355 and 10356 pair with EliteInstancePrepare and EliteInstanceFight
					// (wire values 355 and 356).
					case 10355:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage existing = instance.eliteInstancePrepare;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage value = read;
							if (value != null) instance.eliteInstancePrepare = value;
							break;
						}
					case 10356:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage existing = instance.eliteInstanceFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage value = read;
							if (value != null) instance.eliteInstanceFight = value;
							break;
						}
					// Fields 10361 and 10362 pair with EnlargeCityFight and EnlargeCityPrepare
					// (wire values 361 and 362).
					case 10361:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage existing = instance.enlargeCityFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage value = read;
							if (value != null) instance.enlargeCityFight = value;
							break;
						}
					case 10362:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage existing = instance.enlargeCityPrepare;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage value = read;
							if (value != null) instance.enlargeCityPrepare = value;
							break;
						}
					// Field 10371 pairs with StarChestOpen (wire value 371).
					case 10371:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage existing = instance.starChestOpen;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage value = read;
							if (value != null) instance.starChestOpen = value;
							break;
						}
					// Fields 10381 and 10382 pair with RaidInstancePrepare and RaidInstanceFight
					// (wire values 381 and 382).
					case 10381:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage existing = instance.raidInstancePrepare;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage value = read;
							if (value != null) instance.raidInstancePrepare = value;
							break;
						}
					case 10382:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage existing = instance.raidInstanceFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage value = read;
							if (value != null) instance.raidInstanceFight = value;
							break;
						}
					// Fields 10401 and 10402 pair with MailOperation and SendMail (wire values 401
					// and 402). Nothing from 10420 to 10441 follows, so alliance fields fall to
					// default.
					case 10401:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage existing = instance.mailOperation;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage value = read;
							if (value != null) instance.mailOperation = value;
							break;
						}
					case 10402:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage existing = instance.sendMail;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage value = read;
							if (value != null) instance.sendMail = value;
							break;
						}
					// Fields 10451 and 10452 pair with BattleFight and BattleReplay (wire values
					// 451 and 452).
					case 10451:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage existing = instance.battleFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage value = read;
							if (value != null) instance.battleFight = value;
							break;
						}
					case 10452:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage existing = instance.battleReplay;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage value = read;
							if (value != null) instance.battleReplay = value;
							break;
						}
					// Field 10501 pairs with CreateAccount (wire value 501).
					case 10501:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage existing = instance.createAccount;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage value = read;
							if (value != null) instance.createAccount = value;
							break;
						}
					// Field 10504 pairs with CheckVersion (wire value 504); 10502 and 10503 have
					// no case.
					case 10504:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage existing = instance.checkVersion;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage value = read;
							if (value != null) instance.checkVersion = value;
							break;
						}
					// First field of the reward run, 10551 to 10553, matching wire values 551 to
					// 553.
					case 10551:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage existing = instance.monthCardReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage value = read;
							if (value != null) instance.monthCardReward = value;
							break;
						}
					case 10552:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage existing = instance.getActivityReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage value = read;
							if (value != null) instance.getActivityReward = value;
							break;
						}
					// Field 10553 pairs with GetActivationCodeReward (wire value 553).
					case 10553:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage existing = instance.getActivationCodeReward;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage value = read;
							if (value != null) instance.getActivationCodeReward = value;
							break;
						}
					// Field 10601 pairs with CreatePaymentOrder (wire value 601). The payment
					// fields are sparse: 10601, 10604 and 10606 only.
					case 10601:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage existing = instance.createPaymentOrder;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage value = read;
							if (value != null) instance.createPaymentOrder = value;
							break;
						}
					// Field 10604 pairs with Pay3PartyReceipt (wire value 604).
					case 10604:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage existing = instance.pay3PartyReceipt;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage value = read;
							if (value != null) instance.pay3PartyReceipt = value;
							break;
						}
					// Field 10606 pairs with Pay3PartyBeforeTrade (wire value 606). Its type,
					// Pay3PartyBeforeTradeMessage, is named as it stands, and the overload is
					// chosen from it.
					case 10606:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage existing = instance.pay3PartyBeforeTrade;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage value = read;
							if (value != null) instance.pay3PartyBeforeTrade = value;
							break;
						}
					// First field of the crusade run, 10651 to 10654, matching wire values 651 to
					// 654.
					case 10651:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage existing = instance.crusadeChangeStatus;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage value = read;
							if (value != null) instance.crusadeChangeStatus = value;
							break;
						}
					case 10652:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage existing = instance.crusadeChooseOpponent;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage value = read;
							if (value != null) instance.crusadeChooseOpponent = value;
							break;
						}
					// Fields 10653 and 10654 pair with CrusadeFight and CrusadeFriend (wire values
					// 653 and 654).
					case 10653:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage existing = instance.crusadeFight;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage value = read;
							if (value != null) instance.crusadeFight = value;
							break;
						}
					case 10654:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage existing = instance.crusadeFriend;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage value = read;
							if (value != null) instance.crusadeFriend = value;
							break;
						}
					// Field 11007 pairs with SendClientError (10000 plus wire value 1007). It is
					// the only field case for the 1001–1009 action block.
					case 11007:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage existing = instance.sendClientError;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage value = read;
							if (value != null) instance.sendClientError = value;
							break;
						}
					// Field 11051 pairs with GetUserSimple (10000 plus wire value 1051) and is the
					// highest field number with a case. Larger numbers reach default.
					case 11051:
						{
							if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
							global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage existing = instance.getUserSimple;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage read = Read(existing, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage value = read;
							if (value != null) instance.getUserSimple = value;
							break;
						}
					// Takes every field number without a case, such as 2, 10005, 10420 or 11001.
					// AppendExtensionData stores the raw field on the instance's extension data
					// instead of discarding it, so those bytes stay with the object.
					default:
						// The instance must exist before AppendExtensionData can attach the field
						// to it, so a message made only of unknown fields still produces an
						// object.
						if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						break;

				}
			}
			// Reached after the loop. When the input held no fields at all, for example a
			// zero-length nested item, ReadFieldHeader returned 0 at once and this line supplies
			// the empty message, so the caller never receives null.
			if (instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			// When a non-null instance was passed in, this is that same object, filled in place.
			return instance;
		}

		/// <summary>
		/// Writes an Action as field 1 with varint wire type. It is the counterpart of the field 1
		/// decoding in Read above.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action value, global::ProtoBuf.ProtoWriter dest)
		{
			// Writes the header before the value. For field 1 with wire type Variant, the header
			// encodes as the single tag byte 0x08, that is (1 << 3) | 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Enum.IsDefined accepts only numbers that are declared Action members. A declared
			// value is written as its underlying int; any other value is passed to
			// ThrowEnumException instead of being written.
			if (global::System.Enum.IsDefined(typeof(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), value)) global::ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}

		/// <summary>
		/// Reads a bare Action varint and checks it with Enum.IsDefined instead of the per-value
		/// switch used for field 1 of PBBaseMessage.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action Read(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action value, global::ProtoBuf.ProtoReader source)
		{
			// Same varint decoding as field 1. For example, the bytes 0x9D 0x27 give 5021 (0x1D
			// plus 39 × 128), which is then tested against the declared members.
			int enum_value = source.ReadInt32();
			// The check consults the members declared on the Action type at run time, so it
			// accepts every number the type defines. ThrowEnumException receives the type and the
			// raw number for its report.
			if (!global::System.Enum.IsDefined(typeof(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), enum_value)) source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), enum_value);
			// The cast keeps the number unchanged, turning the checked int directly into the
			// Action value returned to the caller.
			return (global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action)enum_value;
		}
	}
}
