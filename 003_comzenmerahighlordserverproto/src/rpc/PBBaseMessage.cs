/*
 * Defines the envelope that protobuf-net reads and writes for each request: a numeric action code
 * in field 1, plus one property per request type, each holding a payload object under its own
 * field number. Nothing in the class links the action value to which payload is filled, so writers
 * and readers pair them by convention. Most payload numbers are 10000 plus the value of the Action
 * member with the same name, so login sits at 10001 beside Login = 1. Field numbers the contract
 * does not map are kept in an extension object and written out again, so they survive a read and a
 * rewrite.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
    /// <summary>
    /// Carries [Serializable] for .NET runtime serialization and [ProtoContract] for protobuf-net.
    /// The contract Name and each ProtoMember Name only feed schema or text output. The binary form
    /// depends on field numbers alone, so renaming a property keeps wire compatibility, while
    /// renumbering one breaks any peer that still uses the old number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PBBaseMessage")]
    public class PBBaseMessage : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances on read through a parameterless constructor unless
        /// configured otherwise. This one sets nothing, so action starts at 0 and each payload at
        /// its type's default until the reader or a caller assigns it.
        /// </summary>
        public PBBaseMessage() { }
        
        /// <summary>
        /// Starts at 0 after construction, and no Action member has the value 0. The property below
        /// names its type as PBBaseMessage.Action, pointing at the nested enum explicitly, because
        /// `using System` also puts the delegate System.Action in scope.
        /// </summary>
        private PBBaseMessage.Action _action;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it equals the default.
        /// TwosComplement encodes it as a plain varint. For Login (1), the tag is 1*8+0 = 8, so the
        /// field goes out as 0x08 then 0x01. If field 1 appears more than once in input, the last
        /// value read wins, per protobuf's rule for scalar fields.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PBBaseMessage.Action action
        {
          get { return _action; }
          // Stores any integer cast to Action, including numbers with no named member; no range
          // check happens here.
          set { _action = value; }
        }
        /// <summary>
        /// Each payload backing field starts at its type's default. Each setter stores whatever it
        /// is given without checks, so clearing a payload means assigning the default back.
        /// </summary>
        private PBAgreeInviteMessage _agreeInvite;
        /// <summary>
        /// With DataFormat.Default, a contract-typed payload is written length-delimited (wire type
        /// 2): tag, varint byte count, then the payload's bytes. For field 10013, which pairs with
        /// AgreeInvite = 13, the tag is 10013*8+2 = 80106, written as 0xEA 0xF1 0x04.
        /// </summary>
        [ProtoMember(10013, IsRequired = true, Name = @"agreeInvite", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBAgreeInviteMessage agreeInvite
        {
          get { return _agreeInvite; }
          set { _agreeInvite = value; }
        }
        private PBArenaGrabFightMessage _arenaGrabFight;
        /// <summary>
        /// Field 10308 pairs with ArenaGrabFight = 308. It sits next to arenaGrabFindOpps at 10309,
        /// keeping the same adjacency the two Action values have.
        /// </summary>
        [ProtoMember(10308, IsRequired = true, Name = @"arenaGrabFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBArenaGrabFightMessage arenaGrabFight
        {
          get { return _arenaGrabFight; }
          set { _arenaGrabFight = value; }
        }
        private PBArenaGrabFindOppsMessage _arenaGrabFindOpps;
        /// <summary>
        /// Field 10309 pairs with ArenaGrabFindOpps = 309. CenterFindGrabOpps (1085) has no payload
        /// property in this class.
        /// </summary>
        [ProtoMember(10309, IsRequired = true, Name = @"arenaGrabFindOpps", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBArenaGrabFindOppsMessage arenaGrabFindOpps
        {
          get { return _arenaGrabFindOpps; }
          set { _arenaGrabFindOpps = value; }
        }
        private PBArenaPVPFightMessage _arenaPVPFight;
        /// <summary>
        /// Field 10305 pairs with ArenaPVPFight = 305. FriendPVP (306) and ArenaPVPExercise (307)
        /// have no property of their own here.
        /// </summary>
        [ProtoMember(10305, IsRequired = true, Name = @"arenaPVPFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBArenaPVPFightMessage arenaPVPFight
        {
          get { return _arenaPVPFight; }
          set { _arenaPVPFight = value; }
        }
        private PBArenaShopExchangeMessage _arenaShopExchange;
        /// <summary>
        /// Field 10209 pairs with ArenaShopExchange = 209, which falls inside the 201–214 Action
        /// block rather than the 301–309 one.
        /// </summary>
        [ProtoMember(10209, IsRequired = true, Name = @"arenaShopExchange", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBArenaShopExchangeMessage arenaShopExchange
        {
          get { return _arenaShopExchange; }
          set { _arenaShopExchange = value; }
        }
        private PBArtifactEnhanceMessage _artifactEnhance;
        /// <summary>
        /// Field 10158 pairs with ArtifactEnhance = 158. Its tag, 10158*8+2 = 81266, is written
        /// 0xF2 0xFA 0x04. The last byte stays 0x04 because 81266 is below 81920, the value at
        /// field 10240 where the third byte becomes 0x05.
        /// </summary>
        [ProtoMember(10158, IsRequired = true, Name = @"artifactEnhance", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBArtifactEnhanceMessage artifactEnhance
        {
          get { return _artifactEnhance; }
          set { _artifactEnhance = value; }
        }
        private PBLevelUpBagMessage _levelUpBag;
        /// <summary>
        /// Field 10203 pairs with LevelUpBag = 203. Declaration order has no effect on the wire,
        /// because protobuf-net writes members in ascending field-number order.
        /// </summary>
        [ProtoMember(10203, IsRequired = true, Name = @"levelUpBag", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBLevelUpBagMessage levelUpBag
        {
          get { return _levelUpBag; }
          set { _levelUpBag = value; }
        }
        private PBResortBagMessage _resortBag;
        /// <summary>
        /// Field 10201 pairs with ResortBag = 201. Its tag, 81610, encodes as 0xCA 0xFD 0x04.
        /// </summary>
        [ProtoMember(10201, IsRequired = true, Name = @"resortBag", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBResortBagMessage resortBag
        {
          get { return _resortBag; }
          set { _resortBag = value; }
        }
        private PBBattleFightMessage _battleFight;
        /// <summary>
        /// Field 10451 pairs with BattleFight = 451. Its tag, 10451*8+2 = 83610, encodes as 0x9A
        /// 0x8D 0x05.
        /// </summary>
        [ProtoMember(10451, IsRequired = true, Name = @"battleFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBBattleFightMessage battleFight
        {
          get { return _battleFight; }
          set { _battleFight = value; }
        }
        private PBBattleReplayMessage _battleReplay;
        /// <summary>
        /// Field 10452 pairs with BattleReplay = 452. An absent field leaves this property at its
        /// default, so readers check it before use.
        /// </summary>
        [ProtoMember(10452, IsRequired = true, Name = @"battleReplay", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBBattleReplayMessage battleReplay
        {
          get { return _battleReplay; }
          set { _battleReplay = value; }
        }
        private PBBuildingUpgradeMessage _buildingUpgrade;
        /// <summary>
        /// Field 10058 pairs with BuildingUpgrade = 58, one of the twelve building actions from 51
        /// to 62, each of which has a property here.
        /// </summary>
        [ProtoMember(10058, IsRequired = true, Name = @"buildingUpgrade", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBBuildingUpgradeMessage buildingUpgrade
        {
          get { return _buildingUpgrade; }
          set { _buildingUpgrade = value; }
        }
        private PBBuyVipRewardMessage _buyVipReward;
        /// <summary>
        /// Field 10211 pairs with BuyVipReward = 211.
        /// </summary>
        [ProtoMember(10211, IsRequired = true, Name = @"buyVipReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBBuyVipRewardMessage buyVipReward
        {
          get { return _buyVipReward; }
          set { _buyVipReward = value; }
        }
        private PBCancelBuildingMessage _buildingCancel;
        /// <summary>
        /// The property name follows BuildingCancel = 57 (field 10057), while the type is
        /// PBCancelBuildingMessage. Only the number 10057 links it on the wire.
        /// </summary>
        [ProtoMember(10057, IsRequired = true, Name = @"buildingCancel", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCancelBuildingMessage buildingCancel
        {
          get { return _buildingCancel; }
          set { _buildingCancel = value; }
        }
        private PBChangeIconMessage _changeIcon;
        /// <summary>
        /// Field 10025 pairs with ChangeIcon = 25.
        /// </summary>
        [ProtoMember(10025, IsRequired = true, Name = @"changeIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBChangeIconMessage changeIcon
        {
          get { return _changeIcon; }
          set { _changeIcon = value; }
        }
        private PBChangePasswordMessage _changePassword;
        /// <summary>
        /// Field 10009 pairs with ChangePassword = 9, not ChangePasswordSSO = 5. No property here
        /// uses 10005.
        /// </summary>
        [ProtoMember(10009, IsRequired = true, Name = @"changePassword", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBChangePasswordMessage changePassword
        {
          get { return _changePassword; }
          set { _changePassword = value; }
        }
        private PBChangeSignMessage _changeSign;
        /// <summary>
        /// Field 10026 pairs with ChangeSign = 26.
        /// </summary>
        [ProtoMember(10026, IsRequired = true, Name = @"changeSign", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBChangeSignMessage changeSign
        {
          get { return _changeSign; }
          set { _changeSign = value; }
        }
        private PBCheckVersionMessage _checkVersion;
        /// <summary>
        /// Field 10504 pairs with CheckVersion = 504. Its tag, 84034, encodes as 0xC2 0x90 0x05.
        /// </summary>
        [ProtoMember(10504, IsRequired = true, Name = @"checkVersion", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCheckVersionMessage checkVersion
        {
          get { return _checkVersion; }
          set { _checkVersion = value; }
        }
        private PBCollectTaxesMessage _collectTaxes;
        /// <summary>
        /// Field 1031 is below 2048, so its tag, 1031*8+2 = 8250, fits in two varint bytes, 0xBA
        /// 0x40. New members must not reuse 1031 even though it lies far below the 10000 range.
        /// </summary>
        [ProtoMember(1031, IsRequired = true, Name = @"collectTaxes", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCollectTaxesMessage collectTaxes
        {
          get { return _collectTaxes; }
          set { _collectTaxes = value; }
        }
        private PBCompleteTutorialMessage _completeTutorial;
        /// <summary>
        /// Field 10030 pairs with CompleteTutorial = 30.
        /// </summary>
        [ProtoMember(10030, IsRequired = true, Name = @"completeTutorial", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCompleteTutorialMessage completeTutorial
        {
          get { return _completeTutorial; }
          set { _completeTutorial = value; }
        }
        private PBConvertSoulToHeroMessage _convertSoulToHero;
        /// <summary>
        /// Field 10110 pairs with ConvertSoulToHero = 110.
        /// </summary>
        [ProtoMember(10110, IsRequired = true, Name = @"convertSoulToHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBConvertSoulToHeroMessage convertSoulToHero
        {
          get { return _convertSoulToHero; }
          set { _convertSoulToHero = value; }
        }
        private PBCreateAccountMessage _createAccount;
        /// <summary>
        /// Field 10501 pairs with CreateAccount = 501. LoginSSO (502) and SyncAccount (503) have no
        /// property here.
        /// </summary>
        [ProtoMember(10501, IsRequired = true, Name = @"createAccount", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCreateAccountMessage createAccount
        {
          get { return _createAccount; }
          set { _createAccount = value; }
        }
        private PBCreateBuildingMessage _createBuilding;
        /// <summary>
        /// Field 10051 pairs with CreateBuilding = 51, the first building action. Its tag, 80410,
        /// encodes as 0x9A 0xF4 0x04.
        /// </summary>
        [ProtoMember(10051, IsRequired = true, Name = @"createBuilding", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCreateBuildingMessage createBuilding
        {
          get { return _createBuilding; }
          set { _createBuilding = value; }
        }
        private PBCreatePaymentOrderMessage _createPaymentOrder;
        /// <summary>
        /// Field 10601 pairs with CreatePaymentOrder = 601, not CreatePaymentOrderInternal = 605.
        /// Its tag, 84810, encodes as 0xCA 0x96 0x05.
        /// </summary>
        [ProtoMember(10601, IsRequired = true, Name = @"createPaymentOrder", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCreatePaymentOrderMessage createPaymentOrder
        {
          get { return _createPaymentOrder; }
          set { _createPaymentOrder = value; }
        }
        private PBCreateUserMessage _createUser;
        /// <summary>
        /// Field 10003 pairs with CreateUser = 3, not CreateUserSSO = 7.
        /// </summary>
        [ProtoMember(10003, IsRequired = true, Name = @"createUser", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCreateUserMessage createUser
        {
          get { return _createUser; }
          set { _createUser = value; }
        }
        private PBCrusadeChangeStatusMessage _crusadeChangeStatus;
        /// <summary>
        /// Field 10651 pairs with CrusadeChangeStatus = 651. Its tag, 85210, encodes as 0xDA 0x99
        /// 0x05.
        /// </summary>
        [ProtoMember(10651, IsRequired = true, Name = @"crusadeChangeStatus", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCrusadeChangeStatusMessage crusadeChangeStatus
        {
          get { return _crusadeChangeStatus; }
          set { _crusadeChangeStatus = value; }
        }
        private PBCrusadeChooseOpponentMessage _crusadeChooseOpponent;
        /// <summary>
        /// Field 10652 pairs with CrusadeChooseOpponent = 652.
        /// </summary>
        [ProtoMember(10652, IsRequired = true, Name = @"crusadeChooseOpponent", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCrusadeChooseOpponentMessage crusadeChooseOpponent
        {
          get { return _crusadeChooseOpponent; }
          set { _crusadeChooseOpponent = value; }
        }
        private PBCrusadeFightMessage _crusadeFight;
        /// <summary>
        /// Field 10653 pairs with CrusadeFight = 653.
        /// </summary>
        [ProtoMember(10653, IsRequired = true, Name = @"crusadeFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCrusadeFightMessage crusadeFight
        {
          get { return _crusadeFight; }
          set { _crusadeFight = value; }
        }
        private PBCrusadeFriendMessage _crusadeFriend;
        /// <summary>
        /// Field 10654 pairs with CrusadeFriend = 654. The four crusade properties, 10651–10654,
        /// mirror Action values 651–654 one to one.
        /// </summary>
        [ProtoMember(10654, IsRequired = true, Name = @"crusadeFriend", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBCrusadeFriendMessage crusadeFriend
        {
          get { return _crusadeFriend; }
          set { _crusadeFriend = value; }
        }
        private PBDeleteFriendMessage _deleteFriend;
        /// <summary>
        /// Field 10015 pairs with DeleteFriend = 15.
        /// </summary>
        [ProtoMember(10015, IsRequired = true, Name = @"deleteFriend", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBDeleteFriendMessage deleteFriend
        {
          get { return _deleteFriend; }
          set { _deleteFriend = value; }
        }
        private PBEliteInstanceFightMessage _eliteInstanceFight;
        /// <summary>
        /// Field 10356 pairs with EliteInstanceFight = 356. It is declared before its prepare
        /// counterpart, yet 10355 is written first, since output follows field numbers.
        /// </summary>
        [ProtoMember(10356, IsRequired = true, Name = @"eliteInstanceFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEliteInstanceFightMessage eliteInstanceFight
        {
          get { return _eliteInstanceFight; }
          set { _eliteInstanceFight = value; }
        }
        private PBEliteInstancePrepareMessage _eliteInstancePrepare;
        /// <summary>
        /// Field 10355 pairs with EliteInstancePrepare = 355.
        /// </summary>
        [ProtoMember(10355, IsRequired = true, Name = @"eliteInstancePrepare", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEliteInstancePrepareMessage eliteInstancePrepare
        {
          get { return _eliteInstancePrepare; }
          set { _eliteInstancePrepare = value; }
        }
        private PBEnhanceHeroSkillMessage _enhanceHeroSkill;
        /// <summary>
        /// Field 10108 pairs with EnhanceHeroSkill = 108.
        /// </summary>
        [ProtoMember(10108, IsRequired = true, Name = @"enhanceHeroSkill", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEnhanceHeroSkillMessage enhanceHeroSkill
        {
          get { return _enhanceHeroSkill; }
          set { _enhanceHeroSkill = value; }
        }
        private PBEnlargeCityMessage _enlargeCity;
        /// <summary>
        /// Field 10062 pairs with EnlargeCity = 62, the last building action. Its fight and prepare
        /// variants use the 361–362 numbers instead.
        /// </summary>
        [ProtoMember(10062, IsRequired = true, Name = @"enlargeCity", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEnlargeCityMessage enlargeCity
        {
          get { return _enlargeCity; }
          set { _enlargeCity = value; }
        }
        private PBEnlargeCityFightMessage _enlargeCityFight;
        /// <summary>
        /// Field 10361 pairs with EnlargeCityFight = 361. Here fight takes the lower number, the
        /// reverse of the elite pair at 10355–10356.
        /// </summary>
        [ProtoMember(10361, IsRequired = true, Name = @"enlargeCityFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEnlargeCityFightMessage enlargeCityFight
        {
          get { return _enlargeCityFight; }
          set { _enlargeCityFight = value; }
        }
        private PBEnlargeCityPrepareMessage _enlargeCityPrepare;
        /// <summary>
        /// Field 10362 pairs with EnlargeCityPrepare = 362.
        /// </summary>
        [ProtoMember(10362, IsRequired = true, Name = @"enlargeCityPrepare", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEnlargeCityPrepareMessage enlargeCityPrepare
        {
          get { return _enlargeCityPrepare; }
          set { _enlargeCityPrepare = value; }
        }
        private PBEnlargeFriendMessage _enlargeFriend;
        /// <summary>
        /// Field 10018 pairs with EnlargeFriend = 18.
        /// </summary>
        [ProtoMember(10018, IsRequired = true, Name = @"enlargeFriend", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEnlargeFriendMessage enlargeFriend
        {
          get { return _enlargeFriend; }
          set { _enlargeFriend = value; }
        }
        private PBEquipOpenSlotMessage _openSlot;
        /// <summary>
        /// The property openSlot with type PBEquipOpenSlotMessage uses field 10154, which pairs
        /// with OpenSlot = 154.
        /// </summary>
        [ProtoMember(10154, IsRequired = true, Name = @"openSlot", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipOpenSlotMessage openSlot
        {
          get { return _openSlot; }
          set { _openSlot = value; }
        }
        private PBEquipDecomposeMessage _equipDecompose;
        /// <summary>
        /// Field 10151 pairs with EquipDecompose = 151. Its tag, 81210, encodes as 0xBA 0xFA 0x04.
        /// </summary>
        [ProtoMember(10151, IsRequired = true, Name = @"equipDecompose", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipDecomposeMessage equipDecompose
        {
          get { return _equipDecompose; }
          set { _equipDecompose = value; }
        }
        private PBEquipEnhanceMessage _equipEnhance;
        /// <summary>
        /// Field 10155 pairs with EquipEnhance = 155.
        /// </summary>
        [ProtoMember(10155, IsRequired = true, Name = @"equipEnhance", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipEnhanceMessage equipEnhance
        {
          get { return _equipEnhance; }
          set { _equipEnhance = value; }
        }
        private PBEquipHeroMessage _equipHero;
        /// <summary>
        /// Field 10105 pairs with EquipHero = 105.
        /// </summary>
        [ProtoMember(10105, IsRequired = true, Name = @"equipHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipHeroMessage equipHero
        {
          get { return _equipHero; }
          set { _equipHero = value; }
        }
        private PBEquipSmeltMessage _equipSmelt;
        /// <summary>
        /// Field 10106 pairs with EquipSmelt = 106.
        /// </summary>
        [ProtoMember(10106, IsRequired = true, Name = @"equipSmelt", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipSmeltMessage equipSmelt
        {
          get { return _equipSmelt; }
          set { _equipSmelt = value; }
        }
        private PBEquipUpgradeMessage _equipUpgrade;
        /// <summary>
        /// Field 10160 pairs with EquipUpgrade = 160.
        /// </summary>
        [ProtoMember(10160, IsRequired = true, Name = @"equipUpgrade", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEquipUpgradeMessage equipUpgrade
        {
          get { return _equipUpgrade; }
          set { _equipUpgrade = value; }
        }
        private PBEvolveHeroMessage _evolveHero;
        /// <summary>
        /// Field 10103 pairs with EvolveHero = 103.
        /// </summary>
        [ProtoMember(10103, IsRequired = true, Name = @"evolveHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBEvolveHeroMessage evolveHero
        {
          get { return _evolveHero; }
          set { _evolveHero = value; }
        }
        private PBFindPVPOpponentMessage _findPVPOpponent;
        /// <summary>
        /// Field 10303 pairs with FindPVPOpponent = 303. CenterFindPVPOpps (1082) has no property
        /// here.
        /// </summary>
        [ProtoMember(10303, IsRequired = true, Name = @"findPVPOpponent", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBFindPVPOpponentMessage findPVPOpponent
        {
          get { return _findPVPOpponent; }
          set { _findPVPOpponent = value; }
        }
        private PBFindUserMessage _findUser;
        /// <summary>
        /// Field 10014 pairs with FindUser = 14.
        /// </summary>
        [ProtoMember(10014, IsRequired = true, Name = @"findUser", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBFindUserMessage findUser
        {
          get { return _findUser; }
          set { _findUser = value; }
        }
        private PBFriendAddBlackMessage _friendAddBlack;
        /// <summary>
        /// Field 10022 pairs with FriendAddBlack = 22.
        /// </summary>
        [ProtoMember(10022, IsRequired = true, Name = @"friendAddBlack", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBFriendAddBlackMessage friendAddBlack
        {
          get { return _friendAddBlack; }
          set { _friendAddBlack = value; }
        }
        private PBFriendOptGiftMessage _friendOptGift;
        /// <summary>
        /// Field 10034 pairs with FriendOptGift = 34.
        /// </summary>
        [ProtoMember(10034, IsRequired = true, Name = @"friendOptGift", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBFriendOptGiftMessage friendOptGift
        {
          get { return _friendOptGift; }
          set { _friendOptGift = value; }
        }
        private PBFriendRemBlackMessage _friendRemBlack;
        /// <summary>
        /// Field 10023 pairs with FriendRemBlack = 23.
        /// </summary>
        [ProtoMember(10023, IsRequired = true, Name = @"friendRemBlack", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBFriendRemBlackMessage friendRemBlack
        {
          get { return _friendRemBlack; }
          set { _friendRemBlack = value; }
        }
        private PBGemDecomposeMessage _gemDecompose;
        /// <summary>
        /// Field 10161 pairs with GemDecompose = 161.
        /// </summary>
        [ProtoMember(10161, IsRequired = true, Name = @"gemDecompose", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemDecomposeMessage gemDecompose
        {
          get { return _gemDecompose; }
          set { _gemDecompose = value; }
        }
        private PBgemFragmentSynthesisMessage _gemFragmentSynthesis;
        /// <summary>
        /// Field 10162 pairs with GemFragmentSynthesis = 162. The type is spelled
        /// PBgemFragmentSynthesisMessage with a lower-case g. C# names are case-sensitive, so it
        /// must be written exactly that way.
        /// </summary>
        [ProtoMember(10162, IsRequired = true, Name = @"gemFragmentSynthesis", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBgemFragmentSynthesisMessage gemFragmentSynthesis
        {
          get { return _gemFragmentSynthesis; }
          set { _gemFragmentSynthesis = value; }
        }
        private PBGemInlayMessage _gemInlay;
        /// <summary>
        /// Field 10153 pairs with GemInlay = 153.
        /// </summary>
        [ProtoMember(10153, IsRequired = true, Name = @"gemInlay", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemInlayMessage gemInlay
        {
          get { return _gemInlay; }
          set { _gemInlay = value; }
        }
        private PBGemShopExchangeMessage _gemShopExchange;
        /// <summary>
        /// Field 10212 pairs with GemShopExchange = 212.
        /// </summary>
        [ProtoMember(10212, IsRequired = true, Name = @"gemShopExchange", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemShopExchangeMessage gemShopExchange
        {
          get { return _gemShopExchange; }
          set { _gemShopExchange = value; }
        }
        private PBGemShopRefreshMessage _gemShopRefresh;
        /// <summary>
        /// Field 10213 pairs with GemShopRefresh = 213.
        /// </summary>
        [ProtoMember(10213, IsRequired = true, Name = @"gemShopRefresh", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemShopRefreshMessage gemShopRefresh
        {
          get { return _gemShopRefresh; }
          set { _gemShopRefresh = value; }
        }
        private PBGemSynthesisMessage _gemSynthesis;
        /// <summary>
        /// Field 10152 pairs with GemSynthesis = 152.
        /// </summary>
        [ProtoMember(10152, IsRequired = true, Name = @"gemSynthesis", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemSynthesisMessage gemSynthesis
        {
          get { return _gemSynthesis; }
          set { _gemSynthesis = value; }
        }
        private PBGemUnInlayMessage _gemUnInlay;
        /// <summary>
        /// Field 10156 pairs with GemUnInlay = 156.
        /// </summary>
        [ProtoMember(10156, IsRequired = true, Name = @"gemUnInlay", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGemUnInlayMessage gemUnInlay
        {
          get { return _gemUnInlay; }
          set { _gemUnInlay = value; }
        }
        private PBGetActivationCodeRewardMessage _getActivationCodeReward;
        /// <summary>
        /// Field 10553 pairs with GetActivationCodeReward = 553.
        /// </summary>
        [ProtoMember(10553, IsRequired = true, Name = @"getActivationCodeReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetActivationCodeRewardMessage getActivationCodeReward
        {
          get { return _getActivationCodeReward; }
          set { _getActivationCodeReward = value; }
        }
        private PBGetActivityRewardMessage _getActivityReward;
        /// <summary>
        /// Field 10552 pairs with GetActivityReward = 552.
        /// </summary>
        [ProtoMember(10552, IsRequired = true, Name = @"getActivityReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetActivityRewardMessage getActivityReward
        {
          get { return _getActivityReward; }
          set { _getActivityReward = value; }
        }
        private PBGetArmyMessage _getArmy;
        /// <summary>
        /// Field 10251 pairs with GetArmy = 251. Its tag, 82010, encodes as 0xDA 0x80 0x05. The
        /// middle byte 0x80 carries zero value bits and only the continuation flag.
        /// </summary>
        [ProtoMember(10251, IsRequired = true, Name = @"getArmy", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetArmyMessage getArmy
        {
          get { return _getArmy; }
          set { _getArmy = value; }
        }
        private PBGetBattleConfMessage _getBattleConf;
        /// <summary>
        /// Field 10028 pairs with GetBattleConf = 28.
        /// </summary>
        [ProtoMember(10028, IsRequired = true, Name = @"getBattleConf", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetBattleConfMessage getBattleConf
        {
          get { return _getBattleConf; }
          set { _getBattleConf = value; }
        }
        private PBGetConfMessage _getConf;
        /// <summary>
        /// Field 10019 pairs with GetConf = 19. GetTextConf (36) and GetActivityConf (1005) have no
        /// property here.
        /// </summary>
        [ProtoMember(10019, IsRequired = true, Name = @"getConf", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetConfMessage getConf
        {
          get { return _getConf; }
          set { _getConf = value; }
        }
        private PBGetDailyTaskRewardMessage _getDailyTaskReward;
        /// <summary>
        /// Field 10031 pairs with GetDailyTaskReward = 31. It is a separate field from collectTaxes
        /// at 1031.
        /// </summary>
        [ProtoMember(10031, IsRequired = true, Name = @"getDailyTaskReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetDailyTaskRewardMessage getDailyTaskReward
        {
          get { return _getDailyTaskReward; }
          set { _getDailyTaskReward = value; }
        }
        private PBGetFriendGiftMessage _getFriendGift;
        /// <summary>
        /// Field 10035 pairs with GetFriendGift = 35.
        /// </summary>
        [ProtoMember(10035, IsRequired = true, Name = @"getFriendGift", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetFriendGiftMessage getFriendGift
        {
          get { return _getFriendGift; }
          set { _getFriendGift = value; }
        }
        private PBGetPVPTopRankMessage _getPVPTopRank;
        /// <summary>
        /// Field 10301 pairs with GetPVPTopRank = 301, while GetPVPRegionRank (302) has no
        /// property. Its tag, 82410, encodes as 0xEA 0x83 0x05.
        /// </summary>
        [ProtoMember(10301, IsRequired = true, Name = @"getPVPTopRank", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetPVPTopRankMessage getPVPTopRank
        {
          get { return _getPVPTopRank; }
          set { _getPVPTopRank = value; }
        }
        private PBGetRandomUserMessage _getRandomUser;
        /// <summary>
        /// Field 10016 pairs with GetRandomUser = 16.
        /// </summary>
        [ProtoMember(10016, IsRequired = true, Name = @"getRandomUser", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetRandomUserMessage getRandomUser
        {
          get { return _getRandomUser; }
          set { _getRandomUser = value; }
        }
        private PBGetServerListMessage _getServerList;
        /// <summary>
        /// Field 10004 pairs with GetServerList = 4. Its tag, 80034, encodes as 0xA2 0xF1 0x04.
        /// </summary>
        [ProtoMember(10004, IsRequired = true, Name = @"getServerList", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetServerListMessage getServerList
        {
          get { return _getServerList; }
          set { _getServerList = value; }
        }
        private PBGetTaskRewardMessage _getTaskReward;
        /// <summary>
        /// Field 10029 pairs with GetTaskReward = 29.
        /// </summary>
        [ProtoMember(10029, IsRequired = true, Name = @"getTaskReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetTaskRewardMessage getTaskReward
        {
          get { return _getTaskReward; }
          set { _getTaskReward = value; }
        }
        private PBGetUserSimpleMessage _getUserSimple;
        /// <summary>
        /// Field 11051 pairs with GetUserSimple = 1051, so the 10000-offset carries on past 1000.
        /// Its tag, 88410, encodes as 0xDA 0xB2 0x05.
        /// </summary>
        [ProtoMember(11051, IsRequired = true, Name = @"getUserSimple", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBGetUserSimpleMessage getUserSimple
        {
          get { return _getUserSimple; }
          set { _getUserSimple = value; }
        }
        private PBHarvestBuildingMessage _buildingHarvest;
        /// <summary>
        /// Field 10056 pairs with BuildingHarvest = 56. The property name starts with building
        /// while the type starts with PBHarvest.
        /// </summary>
        [ProtoMember(10056, IsRequired = true, Name = @"buildingHarvest", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHarvestBuildingMessage buildingHarvest
        {
          get { return _buildingHarvest; }
          set { _buildingHarvest = value; }
        }
        private PBHarvestConstructBuildingMessage _buildingHarvestConstruct;
        /// <summary>
        /// Field 10059 pairs with BuildingHarvestConstruct = 59.
        /// </summary>
        [ProtoMember(10059, IsRequired = true, Name = @"buildingHarvestConstruct", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHarvestConstructBuildingMessage buildingHarvestConstruct
        {
          get { return _buildingHarvestConstruct; }
          set { _buildingHarvestConstruct = value; }
        }
        private PBHarvestUpgradeBuildingMessage _buildingHarvestUpgrade;
        /// <summary>
        /// Field 10060 pairs with BuildingHarvestUpgrade = 60.
        /// </summary>
        [ProtoMember(10060, IsRequired = true, Name = @"buildingHarvestUpgrade", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHarvestUpgradeBuildingMessage buildingHarvestUpgrade
        {
          get { return _buildingHarvestUpgrade; }
          set { _buildingHarvestUpgrade = value; }
        }
        private PBHelpBuildingSpeedMessage _helpBuildingSpeed;
        /// <summary>
        /// Field 10061 pairs with HelpBuildingSpeed = 61.
        /// </summary>
        [ProtoMember(10061, IsRequired = true, Name = @"helpBuildingSpeed", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHelpBuildingSpeedMessage helpBuildingSpeed
        {
          get { return _helpBuildingSpeed; }
          set { _helpBuildingSpeed = value; }
        }
        private PBHeroCanFightMessage _heroCanFight;
        /// <summary>
        /// Field 10253 pairs with HeroCanFight = 253.
        /// </summary>
        [ProtoMember(10253, IsRequired = true, Name = @"heroCanFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHeroCanFightMessage heroCanFight
        {
          get { return _heroCanFight; }
          set { _heroCanFight = value; }
        }
        private PBHeroResetMessage _heroReset;
        /// <summary>
        /// Field 10111 pairs with HeroReset = 111, the last hero action. HeroExchangePos (109) is
        /// the only hero action without a property.
        /// </summary>
        [ProtoMember(10111, IsRequired = true, Name = @"heroReset", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBHeroResetMessage heroReset
        {
          get { return _heroReset; }
          set { _heroReset = value; }
        }
        private PBInstanceFightMessage _instanceFight;
        /// <summary>
        /// Field 10351 pairs with InstanceFight = 351. Its tag, 82810, encodes as 0xFA 0x86 0x05.
        /// </summary>
        [ProtoMember(10351, IsRequired = true, Name = @"instanceFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBInstanceFightMessage instanceFight
        {
          get { return _instanceFight; }
          set { _instanceFight = value; }
        }
        private PBInstancePrepareMessage _instancePrepare;
        /// <summary>
        /// Field 10352 pairs with InstancePrepare = 352.
        /// </summary>
        [ProtoMember(10352, IsRequired = true, Name = @"instancePrepare", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBInstancePrepareMessage instancePrepare
        {
          get { return _instancePrepare; }
          set { _instancePrepare = value; }
        }
        private PBInstanceResetMessage _instanceReset;
        /// <summary>
        /// Field 10353 pairs with InstanceReset = 353.
        /// </summary>
        [ProtoMember(10353, IsRequired = true, Name = @"instanceReset", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBInstanceResetMessage instanceReset
        {
          get { return _instanceReset; }
          set { _instanceReset = value; }
        }
        private PBInstanceSweepMessage _instanceSweep;
        /// <summary>
        /// Field 10354 pairs with InstanceSweep = 354.
        /// </summary>
        [ProtoMember(10354, IsRequired = true, Name = @"instanceSweep", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBInstanceSweepMessage instanceSweep
        {
          get { return _instanceSweep; }
          set { _instanceSweep = value; }
        }
        private PBInviteFriendMessage _inviteFriend;
        /// <summary>
        /// Field 10012 pairs with InviteFriend = 12.
        /// </summary>
        [ProtoMember(10012, IsRequired = true, Name = @"inviteFriend", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBInviteFriendMessage inviteFriend
        {
          get { return _inviteFriend; }
          set { _inviteFriend = value; }
        }
        private PBItemBuyMessage _itemBuy;
        /// <summary>
        /// Field 10204 pairs with ItemBuy = 204.
        /// </summary>
        [ProtoMember(10204, IsRequired = true, Name = @"itemBuy", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBItemBuyMessage itemBuy
        {
          get { return _itemBuy; }
          set { _itemBuy = value; }
        }
        private PBItemSellMessage _itemSell;
        /// <summary>
        /// Field 10205 pairs with ItemSell = 205. SellBagItem (202) has no property of its own.
        /// </summary>
        [ProtoMember(10205, IsRequired = true, Name = @"itemSell", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBItemSellMessage itemSell
        {
          get { return _itemSell; }
          set { _itemSell = value; }
        }
        private PBItemUseMessage _itemUse;
        /// <summary>
        /// Field 10206 pairs with ItemUse = 206.
        /// </summary>
        [ProtoMember(10206, IsRequired = true, Name = @"itemUse", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBItemUseMessage itemUse
        {
          get { return _itemUse; }
          set { _itemUse = value; }
        }
        private PBLayoutArmyMessage _layoutArmy;
        /// <summary>
        /// Field 10252 pairs with LayoutArmy = 252.
        /// </summary>
        [ProtoMember(10252, IsRequired = true, Name = @"layoutArmy", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBLayoutArmyMessage layoutArmy
        {
          get { return _layoutArmy; }
          set { _layoutArmy = value; }
        }
        private PBLoginMessage _login;
        /// <summary>
        /// Field 10001 pairs with Login = 1 and is the lowest payload number in the 10000 range.
        /// Its tag, 80010, encodes as 0x8A 0xF1 0x04.
        /// </summary>
        [ProtoMember(10001, IsRequired = true, Name = @"login", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBLoginMessage login
        {
          get { return _login; }
          set { _login = value; }
        }
        private PBMailOperationMessage _mailOperation;
        /// <summary>
        /// Field 10401 pairs with MailOperation = 401. Its tag, 83210, encodes as 0x8A 0x8A 0x05.
        /// </summary>
        [ProtoMember(10401, IsRequired = true, Name = @"mailOperation", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMailOperationMessage mailOperation
        {
          get { return _mailOperation; }
          set { _mailOperation = value; }
        }
        private PBMonthCardRewardMessage _monthCardReward;
        /// <summary>
        /// Field 10551 pairs with MonthCardReward = 551. Its tag, 84410, encodes as 0xBA 0x93 0x05.
        /// </summary>
        [ProtoMember(10551, IsRequired = true, Name = @"monthCardReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMonthCardRewardMessage monthCardReward
        {
          get { return _monthCardReward; }
          set { _monthCardReward = value; }
        }
        private PBMoveBuildingMessage _moveBuilding;
        /// <summary>
        /// Field 10052 pairs with MoveBuilding = 52.
        /// </summary>
        [ProtoMember(10052, IsRequired = true, Name = @"moveBuilding", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMoveBuildingMessage moveBuilding
        {
          get { return _moveBuilding; }
          set { _moveBuilding = value; }
        }
        private PBMysteryAutoRefreshMessage _mysteryAutoRefresh;
        /// <summary>
        /// Field 10210 pairs with MysteryAutoRefresh = 210.
        /// </summary>
        [ProtoMember(10210, IsRequired = true, Name = @"mysteryAutoRefresh", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMysteryAutoRefreshMessage mysteryAutoRefresh
        {
          get { return _mysteryAutoRefresh; }
          set { _mysteryAutoRefresh = value; }
        }
        private PBMysteryExchangeMessage _mysteryExchange;
        /// <summary>
        /// Field 10207 pairs with MysteryExchange = 207.
        /// </summary>
        [ProtoMember(10207, IsRequired = true, Name = @"mysteryExchange", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMysteryExchangeMessage mysteryExchange
        {
          get { return _mysteryExchange; }
          set { _mysteryExchange = value; }
        }
        private PBMysteryRefreshMessage _mysteryRefresh;
        /// <summary>
        /// Field 10208 pairs with MysteryRefresh = 208.
        /// </summary>
        [ProtoMember(10208, IsRequired = true, Name = @"mysteryRefresh", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBMysteryRefreshMessage mysteryRefresh
        {
          get { return _mysteryRefresh; }
          set { _mysteryRefresh = value; }
        }
        private PBNewerGuideMessage _newerGuide;
        /// <summary>
        /// Field 10020 lies between getConf (10019) and sync (10021). A payload object that writes
        /// nothing of its own still costs four bytes here: tag 0xA2 0xF2 0x04, then a zero length
        /// 0x00.
        /// </summary>
        [ProtoMember(10020, IsRequired = true, Name = @"newerGuide", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBNewerGuideMessage newerGuide
        {
          get { return _newerGuide; }
          set { _newerGuide = value; }
        }
        private Pay3PartyBeforeTradeMessage _pay3PartyBeforeTrade;
        /// <summary>
        /// Field 10606 pairs with Pay3PartyBeforeTrade = 606. Its type,
        /// Pay3PartyBeforeTradeMessage, lacks the PB prefix that every other payload type here
        /// carries.
        /// </summary>
        [ProtoMember(10606, IsRequired = true, Name = @"pay3PartyBeforeTrade", DataFormat = ProtoBuf.DataFormat.Default)]
        public Pay3PartyBeforeTradeMessage pay3PartyBeforeTrade
        {
          get { return _pay3PartyBeforeTrade; }
          set { _pay3PartyBeforeTrade = value; }
        }
        private PBPay3PartyReceiptMessage _pay3PartyReceipt;
        /// <summary>
        /// Field 10604 pairs with Pay3PartyReceipt = 604. PayResult (603) and GetUserServer (602)
        /// have no property here.
        /// </summary>
        [ProtoMember(10604, IsRequired = true, Name = @"pay3PartyReceipt", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBPay3PartyReceiptMessage pay3PartyReceipt
        {
          get { return _pay3PartyReceipt; }
          set { _pay3PartyReceipt = value; }
        }
        private PBProduceBuildingMessage _BuildingProduce;
        /// <summary>
        /// This property and its ProtoMember Name start with a capital B, unlike the other payload
        /// properties. Schema or text tools see BuildingProduce, while the binary form uses only
        /// 10054, which pairs with BuildingProduce = 54.
        /// </summary>
        [ProtoMember(10054, IsRequired = true, Name = @"BuildingProduce", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBProduceBuildingMessage BuildingProduce
        {
          get { return _BuildingProduce; }
          set { _BuildingProduce = value; }
        }
        private PBPromoteHeroMessage _promoteHero;
        /// <summary>
        /// Field 10102 pairs with PromoteHero = 102.
        /// </summary>
        [ProtoMember(10102, IsRequired = true, Name = @"promoteHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBPromoteHeroMessage promoteHero
        {
          get { return _promoteHero; }
          set { _promoteHero = value; }
        }
        private PBRaidInstanceFightMessage _raidInstanceFight;
        /// <summary>
        /// Field 10382 pairs with RaidInstanceFight = 382.
        /// </summary>
        [ProtoMember(10382, IsRequired = true, Name = @"raidInstanceFight", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRaidInstanceFightMessage raidInstanceFight
        {
          get { return _raidInstanceFight; }
          set { _raidInstanceFight = value; }
        }
        private PBRaidInstancePrepareMessage _raidInstancePrepare;
        /// <summary>
        /// Field 10381 pairs with RaidInstancePrepare = 381, so on the wire prepare precedes fight.
        /// </summary>
        [ProtoMember(10381, IsRequired = true, Name = @"raidInstancePrepare", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRaidInstancePrepareMessage raidInstancePrepare
        {
          get { return _raidInstancePrepare; }
          set { _raidInstancePrepare = value; }
        }
        private PBRecoverAccountMessage _recoverAccount;
        /// <summary>
        /// Field 10032 pairs with RecoverAccount = 32.
        /// </summary>
        [ProtoMember(10032, IsRequired = true, Name = @"recoverAccount", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRecoverAccountMessage recoverAccount
        {
          get { return _recoverAccount; }
          set { _recoverAccount = value; }
        }
        private PBRecruitHeroMessage _recruitHero;
        /// <summary>
        /// Field 10101 pairs with RecruitHero = 101, the first hero action. Its tag, 80810, encodes
        /// as 0xAA 0xF7 0x04.
        /// </summary>
        [ProtoMember(10101, IsRequired = true, Name = @"recruitHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRecruitHeroMessage recruitHero
        {
          get { return _recruitHero; }
          set { _recruitHero = value; }
        }
        private PBRegisterMessage _register;
        /// <summary>
        /// Field 10002 pairs with Register = 2, not RegisterSSO = 6.
        /// </summary>
        [ProtoMember(10002, IsRequired = true, Name = @"register", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRegisterMessage register
        {
          get { return _register; }
          set { _register = value; }
        }
        private PBRegisterIOSNoteMessage _registerIOSNote;
        /// <summary>
        /// Field 10033 pairs with RegisterIOSNote = 33.
        /// </summary>
        [ProtoMember(10033, IsRequired = true, Name = @"registerIOSNote", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRegisterIOSNoteMessage registerIOSNote
        {
          get { return _registerIOSNote; }
          set { _registerIOSNote = value; }
        }
        private PBRejectInviteMessage _rejectInvite;
        /// <summary>
        /// Field 10017 pairs with RejectInvite = 17.
        /// </summary>
        [ProtoMember(10017, IsRequired = true, Name = @"rejectInvite", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBRejectInviteMessage rejectInvite
        {
          get { return _rejectInvite; }
          set { _rejectInvite = value; }
        }
        private PBSacrificeHeroMessage _sacrificeHero;
        /// <summary>
        /// Field 10104 pairs with SacrificeHero = 104.
        /// </summary>
        [ProtoMember(10104, IsRequired = true, Name = @"sacrificeHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSacrificeHeroMessage sacrificeHero
        {
          get { return _sacrificeHero; }
          set { _sacrificeHero = value; }
        }
        private PBSelectHeroMessage _selectHero;
        /// <summary>
        /// Field 10024 pairs with SelectHero = 24.
        /// </summary>
        [ProtoMember(10024, IsRequired = true, Name = @"selectHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSelectHeroMessage selectHero
        {
          get { return _selectHero; }
          set { _selectHero = value; }
        }
        private PBSellBuildingMessage _buildingSell;
        /// <summary>
        /// Field 10055 pairs with BuildingSell = 55.
        /// </summary>
        [ProtoMember(10055, IsRequired = true, Name = @"buildingSell", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSellBuildingMessage buildingSell
        {
          get { return _buildingSell; }
          set { _buildingSell = value; }
        }
        private PBSendClientErrorMessage _sendClientError;
        /// <summary>
        /// Field 11007 pairs with SendClientError = 1007, the only action from 1001 to 1009 with a
        /// property. Its tag, 88058, encodes as 0xFA 0xAF 0x05.
        /// </summary>
        [ProtoMember(11007, IsRequired = true, Name = @"sendClientError", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSendClientErrorMessage sendClientError
        {
          get { return _sendClientError; }
          set { _sendClientError = value; }
        }
        private PBSendMailMessage _sendMail;
        /// <summary>
        /// Field 10402 pairs with SendMail = 402.
        /// </summary>
        [ProtoMember(10402, IsRequired = true, Name = @"sendMail", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSendMailMessage sendMail
        {
          get { return _sendMail; }
          set { _sendMail = value; }
        }
        private PBSetNameMessage _setName;
        /// <summary>
        /// Field 10010 pairs with SetName = 10, not SetNameSSO = 8.
        /// </summary>
        [ProtoMember(10010, IsRequired = true, Name = @"setName", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSetNameMessage setName
        {
          get { return _setName; }
          set { _setName = value; }
        }
        private PBSpeedUpBuildingMessage _speedUpBuilding;
        /// <summary>
        /// Field 10053 pairs with SpeedUpBuilding = 53.
        /// </summary>
        [ProtoMember(10053, IsRequired = true, Name = @"speedUpBuilding", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSpeedUpBuildingMessage speedUpBuilding
        {
          get { return _speedUpBuilding; }
          set { _speedUpBuilding = value; }
        }
        private PBStarChestOpenMessage _starChestOpen;
        /// <summary>
        /// Field 10371 pairs with StarChestOpen = 371.
        /// </summary>
        [ProtoMember(10371, IsRequired = true, Name = @"starChestOpen", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBStarChestOpenMessage starChestOpen
        {
          get { return _starChestOpen; }
          set { _starChestOpen = value; }
        }
        private PBSyncMessage _sync;
        /// <summary>
        /// Field 10021 pairs with Sync = 21. SyncAccount (503) and SyncHostStatus (1151) have no
        /// property here.
        /// </summary>
        [ProtoMember(10021, IsRequired = true, Name = @"sync", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSyncMessage sync
        {
          get { return _sync; }
          set { _sync = value; }
        }
        private PBSyncStaminaMessage _syncStamina;
        /// <summary>
        /// Field 10027 pairs with SyncStamina = 27.
        /// </summary>
        [ProtoMember(10027, IsRequired = true, Name = @"syncStamina", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSyncStaminaMessage syncStamina
        {
          get { return _syncStamina; }
          set { _syncStamina = value; }
        }
        private PBSynthesisArtifactMessage _synthesisArtifact;
        /// <summary>
        /// Field 10157 pairs with SynthesisArtifact = 157.
        /// </summary>
        [ProtoMember(10157, IsRequired = true, Name = @"synthesisArtifact", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSynthesisArtifactMessage synthesisArtifact
        {
          get { return _synthesisArtifact; }
          set { _synthesisArtifact = value; }
        }
        private PBSynthesisEquipMessage _synthesisEquip;
        /// <summary>
        /// Field 10159 pairs with SynthesisEquip = 159.
        /// </summary>
        [ProtoMember(10159, IsRequired = true, Name = @"synthesisEquip", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBSynthesisEquipMessage synthesisEquip
        {
          get { return _synthesisEquip; }
          set { _synthesisEquip = value; }
        }
        private PBUnEquipHeroMessage _unEquipHero;
        /// <summary>
        /// Field 10107 pairs with UnEquipHero = 107.
        /// </summary>
        [ProtoMember(10107, IsRequired = true, Name = @"unEquipHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBUnEquipHeroMessage unEquipHero
        {
          get { return _unEquipHero; }
          set { _unEquipHero = value; }
        }
        private PBUseGoldenFingerMessage _useGoldenFinger;
        /// <summary>
        /// Field 10214 pairs with UseGoldenFinger = 214. It is the highest payload number whose tag
        /// still ends in 0x04: 81714 encodes as 0xB2 0xFE 0x04.
        /// </summary>
        [ProtoMember(10214, IsRequired = true, Name = @"useGoldenFinger", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBUseGoldenFingerMessage useGoldenFinger
        {
          get { return _useGoldenFinger; }
          set { _useGoldenFinger = value; }
        }
        private PBVisitArmyLayoutMessage _visitArmyLayout;
        /// <summary>
        /// Field 10254 pairs with VisitArmyLayout = 254.
        /// </summary>
        [ProtoMember(10254, IsRequired = true, Name = @"visitArmyLayout", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBVisitArmyLayoutMessage visitArmyLayout
        {
          get { return _visitArmyLayout; }
          set { _visitArmyLayout = value; }
        }
        private PBVisitUserMessage _visitUser;
        /// <summary>
        /// Field 10011 pairs with VisitUser = 11.
        /// </summary>
        [ProtoMember(10011, IsRequired = true, Name = @"visitUser", DataFormat = ProtoBuf.DataFormat.Default)]
        public PBVisitUserMessage visitUser
        {
          get { return _visitUser; }
          set { _visitUser = value; }
        }

		    /// <summary>
		    /// Stays null until protobuf-net reads a field number this contract does not map. It
		    /// then holds those raw field bytes, so they are written again on the next
		    /// serialization instead of being dropped.
		    /// </summary>
		    private IExtension extensionObject;

		    /// <summary>
		    /// Implemented explicitly, so it is reachable only through an IExtensible reference.
		    /// protobuf-net asks with createIfMissing true while storing unknown fields on read,
		    /// and with false when checking for extra fields to write.
		    /// </summary>
		    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		    {
		      // The field is passed by ref so the helper can create the extension on first need
		      // and store it in place. With createIfMissing false and nothing stored, the result
		      // is null.
		      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		    }

		  /// <summary>
		  /// Each member's ProtoEnum Value equals its C# value, and that integer is what travels in
		  /// field 1. Changing a value breaks compatibility, while changing a name affects only
		  /// schema text. Values fall in blocks starting at 1, 51, 101, and so on in steps of 50 up
		  /// to 651, then 1001 and up, then 5001 and up.
		  /// </summary>
		  [ProtoContract(Name = @"Action")]
		  public enum Action
		  {
		    
		    /// <summary>
		    /// Values 1 to 127 encode as a single varint byte, so Login travels as 0x01.
		    /// </summary>
		    [ProtoEnum(Name = @"Login", Value = 1)]
		    Login = 1,
		    
		    [ProtoEnum(Name = @"Register", Value = 2)]
		    Register = 2,
		    
		    [ProtoEnum(Name = @"CreateUser", Value = 3)]
		    CreateUser = 3,
		    
		    [ProtoEnum(Name = @"GetServerList", Value = 4)]
		    GetServerList = 4,
		    
		    /// <summary>
		    /// The SSO members here (5–8) and LoginSSO (502) have no payload property in this
		    /// class.
		    /// </summary>
		    [ProtoEnum(Name = @"ChangePasswordSSO", Value = 5)]
		    ChangePasswordSSO = 5,
		    
		    [ProtoEnum(Name = @"RegisterSSO", Value = 6)]
		    RegisterSSO = 6,
		    
		    [ProtoEnum(Name = @"CreateUserSSO", Value = 7)]
		    CreateUserSSO = 7,
		    
		    [ProtoEnum(Name = @"SetNameSSO", Value = 8)]
		    SetNameSSO = 8,
		    
		    [ProtoEnum(Name = @"ChangePassword", Value = 9)]
		    ChangePassword = 9,
		    
		    [ProtoEnum(Name = @"SetName", Value = 10)]
		    SetName = 10,
		    
		    [ProtoEnum(Name = @"VisitUser", Value = 11)]
		    VisitUser = 11,
		    
		    [ProtoEnum(Name = @"InviteFriend", Value = 12)]
		    InviteFriend = 12,
		    
		    [ProtoEnum(Name = @"AgreeInvite", Value = 13)]
		    AgreeInvite = 13,
		    
		    [ProtoEnum(Name = @"FindUser", Value = 14)]
		    FindUser = 14,
		    
		    [ProtoEnum(Name = @"DeleteFriend", Value = 15)]
		    DeleteFriend = 15,
		    
		    [ProtoEnum(Name = @"GetRandomUser", Value = 16)]
		    GetRandomUser = 16,
		    
		    [ProtoEnum(Name = @"RejectInvite", Value = 17)]
		    RejectInvite = 17,
		    
		    [ProtoEnum(Name = @"EnlargeFriend", Value = 18)]
		    EnlargeFriend = 18,
		    
		    [ProtoEnum(Name = @"GetConf", Value = 19)]
		    GetConf = 19,
		    
		    /// <summary>
		    /// The sequence skips 20, so no member has that value.
		    /// </summary>
		    [ProtoEnum(Name = @"Sync", Value = 21)]
		    Sync = 21,
		    
		    [ProtoEnum(Name = @"FriendAddBlack", Value = 22)]
		    FriendAddBlack = 22,
		    
		    [ProtoEnum(Name = @"FriendRemBlack", Value = 23)]
		    FriendRemBlack = 23,
		    
		    [ProtoEnum(Name = @"SelectHero", Value = 24)]
		    SelectHero = 24,
		    
		    [ProtoEnum(Name = @"ChangeIcon", Value = 25)]
		    ChangeIcon = 25,
		    
		    [ProtoEnum(Name = @"ChangeSign", Value = 26)]
		    ChangeSign = 26,
		    
		    [ProtoEnum(Name = @"SyncStamina", Value = 27)]
		    SyncStamina = 27,
		    
		    [ProtoEnum(Name = @"GetBattleConf", Value = 28)]
		    GetBattleConf = 28,
		    
		    [ProtoEnum(Name = @"GetTaskReward", Value = 29)]
		    GetTaskReward = 29,
		    
		    [ProtoEnum(Name = @"CompleteTutorial", Value = 30)]
		    CompleteTutorial = 30,
		    
		    [ProtoEnum(Name = @"GetDailyTaskReward", Value = 31)]
		    GetDailyTaskReward = 31,
		    
		    [ProtoEnum(Name = @"RecoverAccount", Value = 32)]
		    RecoverAccount = 32,
		    
		    [ProtoEnum(Name = @"RegisterIOSNote", Value = 33)]
		    RegisterIOSNote = 33,
		    
		    [ProtoEnum(Name = @"FriendOptGift", Value = 34)]
		    FriendOptGift = 34,
		    
		    [ProtoEnum(Name = @"GetFriendGift", Value = 35)]
		    GetFriendGift = 35,
		    
		    /// <summary>
		    /// Ends the 1–36 block, and 37 to 50 are unused. GetTextConf has no payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"GetTextConf", Value = 36)]
		    GetTextConf = 36,
		    
		    /// <summary>
		    /// Starts the 51–62 block. Every member from here to EnlargeCity has a payload property
		    /// at 10000 plus its value.
		    /// </summary>
		    [ProtoEnum(Name = @"CreateBuilding", Value = 51)]
		    CreateBuilding = 51,
		    
		    [ProtoEnum(Name = @"MoveBuilding", Value = 52)]
		    MoveBuilding = 52,
		    
		    [ProtoEnum(Name = @"SpeedUpBuilding", Value = 53)]
		    SpeedUpBuilding = 53,
		    
		    [ProtoEnum(Name = @"BuildingProduce", Value = 54)]
		    BuildingProduce = 54,
		    
		    [ProtoEnum(Name = @"BuildingSell", Value = 55)]
		    BuildingSell = 55,
		    
		    [ProtoEnum(Name = @"BuildingHarvest", Value = 56)]
		    BuildingHarvest = 56,
		    
		    [ProtoEnum(Name = @"BuildingCancel", Value = 57)]
		    BuildingCancel = 57,
		    
		    [ProtoEnum(Name = @"BuildingUpgrade", Value = 58)]
		    BuildingUpgrade = 58,
		    
		    [ProtoEnum(Name = @"BuildingHarvestConstruct", Value = 59)]
		    BuildingHarvestConstruct = 59,
		    
		    [ProtoEnum(Name = @"BuildingHarvestUpgrade", Value = 60)]
		    BuildingHarvestUpgrade = 60,
		    
		    [ProtoEnum(Name = @"HelpBuildingSpeed", Value = 61)]
		    HelpBuildingSpeed = 61,
		    
		    [ProtoEnum(Name = @"EnlargeCity", Value = 62)]
		    EnlargeCity = 62,
		    
		    /// <summary>
		    /// Starts the 101–111 block. Every member except HeroExchangePos has a payload property
		    /// at 10000 plus its value.
		    /// </summary>
		    [ProtoEnum(Name = @"RecruitHero", Value = 101)]
		    RecruitHero = 101,
		    
		    [ProtoEnum(Name = @"PromoteHero", Value = 102)]
		    PromoteHero = 102,
		    
		    [ProtoEnum(Name = @"EvolveHero", Value = 103)]
		    EvolveHero = 103,
		    
		    [ProtoEnum(Name = @"SacrificeHero", Value = 104)]
		    SacrificeHero = 104,
		    
		    [ProtoEnum(Name = @"EquipHero", Value = 105)]
		    EquipHero = 105,
		    
		    [ProtoEnum(Name = @"EquipSmelt", Value = 106)]
		    EquipSmelt = 106,
		    
		    [ProtoEnum(Name = @"UnEquipHero", Value = 107)]
		    UnEquipHero = 107,
		    
		    [ProtoEnum(Name = @"EnhanceHeroSkill", Value = 108)]
		    EnhanceHeroSkill = 108,
		    
		    [ProtoEnum(Name = @"HeroExchangePos", Value = 109)]
		    HeroExchangePos = 109,
		    
		    [ProtoEnum(Name = @"ConvertSoulToHero", Value = 110)]
		    ConvertSoulToHero = 110,
		    
		    [ProtoEnum(Name = @"HeroReset", Value = 111)]
		    HeroReset = 111,
		    
		    /// <summary>
		    /// First member needing two varint bytes: 151 = 1*128 + 23, so it encodes as 0x97 0x01.
		    /// Each member of the 151–162 block has a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"EquipDecompose", Value = 151)]
		    EquipDecompose = 151,
		    
		    [ProtoEnum(Name = @"GemSynthesis", Value = 152)]
		    GemSynthesis = 152,
		    
		    [ProtoEnum(Name = @"GemInlay", Value = 153)]
		    GemInlay = 153,
		    
		    [ProtoEnum(Name = @"OpenSlot", Value = 154)]
		    OpenSlot = 154,
		    
		    [ProtoEnum(Name = @"EquipEnhance", Value = 155)]
		    EquipEnhance = 155,
		    
		    [ProtoEnum(Name = @"GemUnInlay", Value = 156)]
		    GemUnInlay = 156,
		    
		    [ProtoEnum(Name = @"SynthesisArtifact", Value = 157)]
		    SynthesisArtifact = 157,
		    
		    [ProtoEnum(Name = @"ArtifactEnhance", Value = 158)]
		    ArtifactEnhance = 158,
		    
		    [ProtoEnum(Name = @"SynthesisEquip", Value = 159)]
		    SynthesisEquip = 159,
		    
		    [ProtoEnum(Name = @"EquipUpgrade", Value = 160)]
		    EquipUpgrade = 160,
		    
		    [ProtoEnum(Name = @"GemDecompose", Value = 161)]
		    GemDecompose = 161,
		    
		    [ProtoEnum(Name = @"GemFragmentSynthesis", Value = 162)]
		    GemFragmentSynthesis = 162,
		    
		    /// <summary>
		    /// Starts the 201–214 block. Each member except SellBagItem has a payload property at
		    /// 10000 plus its value.
		    /// </summary>
		    [ProtoEnum(Name = @"ResortBag", Value = 201)]
		    ResortBag = 201,
		    
		    [ProtoEnum(Name = @"SellBagItem", Value = 202)]
		    SellBagItem = 202,
		    
		    [ProtoEnum(Name = @"LevelUpBag", Value = 203)]
		    LevelUpBag = 203,
		    
		    [ProtoEnum(Name = @"ItemBuy", Value = 204)]
		    ItemBuy = 204,
		    
		    [ProtoEnum(Name = @"ItemSell", Value = 205)]
		    ItemSell = 205,
		    
		    [ProtoEnum(Name = @"ItemUse", Value = 206)]
		    ItemUse = 206,
		    
		    [ProtoEnum(Name = @"MysteryExchange", Value = 207)]
		    MysteryExchange = 207,
		    
		    [ProtoEnum(Name = @"MysteryRefresh", Value = 208)]
		    MysteryRefresh = 208,
		    
		    [ProtoEnum(Name = @"ArenaShopExchange", Value = 209)]
		    ArenaShopExchange = 209,
		    
		    [ProtoEnum(Name = @"MysteryAutoRefresh", Value = 210)]
		    MysteryAutoRefresh = 210,
		    
		    [ProtoEnum(Name = @"BuyVipReward", Value = 211)]
		    BuyVipReward = 211,
		    
		    [ProtoEnum(Name = @"GemShopExchange", Value = 212)]
		    GemShopExchange = 212,
		    
		    [ProtoEnum(Name = @"GemShopRefresh", Value = 213)]
		    GemShopRefresh = 213,
		    
		    [ProtoEnum(Name = @"UseGoldenFinger", Value = 214)]
		    UseGoldenFinger = 214,
		    
		    /// <summary>
		    /// The 251–254 block; each of its four members has a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"GetArmy", Value = 251)]
		    GetArmy = 251,
		    
		    [ProtoEnum(Name = @"LayoutArmy", Value = 252)]
		    LayoutArmy = 252,
		    
		    [ProtoEnum(Name = @"HeroCanFight", Value = 253)]
		    HeroCanFight = 253,
		    
		    [ProtoEnum(Name = @"VisitArmyLayout", Value = 254)]
		    VisitArmyLayout = 254,
		    
		    /// <summary>
		    /// Starts the 301–309 block. GetPVPRegionRank, SpyUserHero, FriendPVP and
		    /// ArenaPVPExercise have no payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"GetPVPTopRank", Value = 301)]
		    GetPVPTopRank = 301,
		    
		    [ProtoEnum(Name = @"GetPVPRegionRank", Value = 302)]
		    GetPVPRegionRank = 302,
		    
		    [ProtoEnum(Name = @"FindPVPOpponent", Value = 303)]
		    FindPVPOpponent = 303,
		    
		    [ProtoEnum(Name = @"SpyUserHero", Value = 304)]
		    SpyUserHero = 304,
		    
		    [ProtoEnum(Name = @"ArenaPVPFight", Value = 305)]
		    ArenaPVPFight = 305,
		    
		    [ProtoEnum(Name = @"FriendPVP", Value = 306)]
		    FriendPVP = 306,
		    
		    [ProtoEnum(Name = @"ArenaPVPExercise", Value = 307)]
		    ArenaPVPExercise = 307,
		    
		    [ProtoEnum(Name = @"ArenaGrabFight", Value = 308)]
		    ArenaGrabFight = 308,
		    
		    [ProtoEnum(Name = @"ArenaGrabFindOpps", Value = 309)]
		    ArenaGrabFindOpps = 309,
		    
		    /// <summary>
		    /// Starts the 351–382 range. Each member from here to RaidInstanceFight has a payload
		    /// property, despite the gaps at 357–360, 363–370 and 372–380.
		    /// </summary>
		    [ProtoEnum(Name = @"InstanceFight", Value = 351)]
		    InstanceFight = 351,
		    
		    [ProtoEnum(Name = @"InstancePrepare", Value = 352)]
		    InstancePrepare = 352,
		    
		    [ProtoEnum(Name = @"InstanceReset", Value = 353)]
		    InstanceReset = 353,
		    
		    [ProtoEnum(Name = @"InstanceSweep", Value = 354)]
		    InstanceSweep = 354,
		    
		    [ProtoEnum(Name = @"EliteInstancePrepare", Value = 355)]
		    EliteInstancePrepare = 355,
		    
		    [ProtoEnum(Name = @"EliteInstanceFight", Value = 356)]
		    EliteInstanceFight = 356,
		    
		    [ProtoEnum(Name = @"EnlargeCityFight", Value = 361)]
		    EnlargeCityFight = 361,
		    
		    [ProtoEnum(Name = @"EnlargeCityPrepare", Value = 362)]
		    EnlargeCityPrepare = 362,
		    
		    [ProtoEnum(Name = @"StarChestOpen", Value = 371)]
		    StarChestOpen = 371,
		    
		    [ProtoEnum(Name = @"RaidInstancePrepare", Value = 381)]
		    RaidInstancePrepare = 381,
		    
		    [ProtoEnum(Name = @"RaidInstanceFight", Value = 382)]
		    RaidInstanceFight = 382,
		    
		    /// <summary>
		    /// Starts the 401–441 range. Only MailOperation and SendMail have payload properties.
		    /// </summary>
		    [ProtoEnum(Name = @"MailOperation", Value = 401)]
		    MailOperation = 401,
		    
		    [ProtoEnum(Name = @"SendMail", Value = 402)]
		    SendMail = 402,
		    
		    /// <summary>
		    /// Values 420 to 441 run without gaps, and none of these members has a payload property
		    /// here.
		    /// </summary>
		    [ProtoEnum(Name = @"AllianceRefresh", Value = 420)]
		    AllianceRefresh = 420,
		    
		    [ProtoEnum(Name = @"AllianceGet", Value = 421)]
		    AllianceGet = 421,
		    
		    [ProtoEnum(Name = @"AllianceGetApplicants", Value = 422)]
		    AllianceGetApplicants = 422,
		    
		    [ProtoEnum(Name = @"AllianceDismissMember", Value = 423)]
		    AllianceDismissMember = 423,
		    
		    [ProtoEnum(Name = @"AllianceCreate", Value = 424)]
		    AllianceCreate = 424,
		    
		    [ProtoEnum(Name = @"AllianceRequestJoin", Value = 425)]
		    AllianceRequestJoin = 425,
		    
		    [ProtoEnum(Name = @"AllianceCancelRequestJoin", Value = 426)]
		    AllianceCancelRequestJoin = 426,
		    
		    [ProtoEnum(Name = @"AllianceDenyRequest", Value = 427)]
		    AllianceDenyRequest = 427,
		    
		    [ProtoEnum(Name = @"AllianceAllowRequest", Value = 428)]
		    AllianceAllowRequest = 428,
		    
		    [ProtoEnum(Name = @"AlliancePromotion", Value = 429)]
		    AlliancePromotion = 429,
		    
		    [ProtoEnum(Name = @"AllianceDemotion", Value = 430)]
		    AllianceDemotion = 430,
		    
		    [ProtoEnum(Name = @"AllianceUpdateNickname", Value = 431)]
		    AllianceUpdateNickname = 431,
		    
		    [ProtoEnum(Name = @"AllianceUpdateSignature", Value = 432)]
		    AllianceUpdateSignature = 432,
		    
		    [ProtoEnum(Name = @"AllianceSearchName", Value = 433)]
		    AllianceSearchName = 433,
		    
		    [ProtoEnum(Name = @"AllianceLevelUp", Value = 434)]
		    AllianceLevelUp = 434,
		    
		    [ProtoEnum(Name = @"AllianceGetRank", Value = 435)]
		    AllianceGetRank = 435,
		    
		    [ProtoEnum(Name = @"AllianceContributeResource", Value = 436)]
		    AllianceContributeResource = 436,
		    
		    [ProtoEnum(Name = @"AllianceChangeAllianceChief", Value = 437)]
		    AllianceChangeAllianceChief = 437,
		    
		    [ProtoEnum(Name = @"AllianceUpgradeTech", Value = 438)]
		    AllianceUpgradeTech = 438,
		    
		    [ProtoEnum(Name = @"AllianceGetMails", Value = 439)]
		    AllianceGetMails = 439,
		    
		    [ProtoEnum(Name = @"AllianceSendTestMail", Value = 440)]
		    AllianceSendTestMail = 440,
		    
		    [ProtoEnum(Name = @"AllianceMemberAchieveTech", Value = 441)]
		    AllianceMemberAchieveTech = 441,
		    
		    /// <summary>
		    /// The 451–452 block; both members have payload properties.
		    /// </summary>
		    [ProtoEnum(Name = @"BattleFight", Value = 451)]
		    BattleFight = 451,
		    
		    [ProtoEnum(Name = @"BattleReplay", Value = 452)]
		    BattleReplay = 452,
		    
		    /// <summary>
		    /// Starts the 501–504 block. Only CreateAccount and CheckVersion have payload
		    /// properties.
		    /// </summary>
		    [ProtoEnum(Name = @"CreateAccount", Value = 501)]
		    CreateAccount = 501,
		    
		    [ProtoEnum(Name = @"LoginSSO", Value = 502)]
		    LoginSSO = 502,
		    
		    [ProtoEnum(Name = @"SyncAccount", Value = 503)]
		    SyncAccount = 503,
		    
		    [ProtoEnum(Name = @"CheckVersion", Value = 504)]
		    CheckVersion = 504,
		    
		    /// <summary>
		    /// The 551–553 block; each member has a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"MonthCardReward", Value = 551)]
		    MonthCardReward = 551,
		    
		    [ProtoEnum(Name = @"GetActivityReward", Value = 552)]
		    GetActivityReward = 552,
		    
		    [ProtoEnum(Name = @"GetActivationCodeReward", Value = 553)]
		    GetActivationCodeReward = 553,
		    
		    /// <summary>
		    /// Starts the 601–606 block. CreatePaymentOrder, Pay3PartyReceipt and
		    /// Pay3PartyBeforeTrade have payload properties; the other three do not.
		    /// </summary>
		    [ProtoEnum(Name = @"CreatePaymentOrder", Value = 601)]
		    CreatePaymentOrder = 601,
		    
		    [ProtoEnum(Name = @"GetUserServer", Value = 602)]
		    GetUserServer = 602,
		    
		    [ProtoEnum(Name = @"PayResult", Value = 603)]
		    PayResult = 603,
		    
		    [ProtoEnum(Name = @"Pay3PartyReceipt", Value = 604)]
		    Pay3PartyReceipt = 604,
		    
		    [ProtoEnum(Name = @"CreatePaymentOrderInternal", Value = 605)]
		    CreatePaymentOrderInternal = 605,
		    
		    [ProtoEnum(Name = @"Pay3PartyBeforeTrade", Value = 606)]
		    Pay3PartyBeforeTrade = 606,
		    
		    /// <summary>
		    /// The 651–654 block; each member has a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"CrusadeChangeStatus", Value = 651)]
		    CrusadeChangeStatus = 651,
		    
		    [ProtoEnum(Name = @"CrusadeChooseOpponent", Value = 652)]
		    CrusadeChooseOpponent = 652,
		    
		    [ProtoEnum(Name = @"CrusadeFight", Value = 653)]
		    CrusadeFight = 653,
		    
		    [ProtoEnum(Name = @"CrusadeFriend", Value = 654)]
		    CrusadeFriend = 654,
		    
		    /// <summary>
		    /// Starts a run from 1001 to 1009 with no gaps. Only SendClientError has a payload
		    /// property, at 11007.
		    /// </summary>
		    [ProtoEnum(Name = @"AddMojo", Value = 1001)]
		    AddMojo = 1001,
		    
		    [ProtoEnum(Name = @"ClearCache", Value = 1002)]
		    ClearCache = 1002,
		    
		    [ProtoEnum(Name = @"AddEquip", Value = 1003)]
		    AddEquip = 1003,
		    
		    [ProtoEnum(Name = @"AddGem", Value = 1004)]
		    AddGem = 1004,

		    [ProtoEnum(Name = @"GetActivityConf", Value = 1005)]
		    GetActivityConf = 1005,

            [ProtoEnum(Name = @"GetMailConf", Value = 1006)]
		    GetMailConf = 1006,
		    
		    [ProtoEnum(Name = @"SendClientError", Value = 1007)]
		    SendClientError = 1007,

		    [ProtoEnum(Name = @"GetSnapShot", Value = 1008)]
		    GetSnapShot = 1008,

		    [ProtoEnum(Name = @"GetFriendPool", Value = 1009)]
		    GetFriendPool = 1009,
		    
		    /// <summary>
		    /// 1051 = 8*128 + 27, so this value encodes as 0x9B 0x08. Its payload property is at
		    /// 11051.
		    /// </summary>
		    [ProtoEnum(Name = @"GetUserSimple", Value = 1051)]
		    GetUserSimple = 1051,
		    
		    /// <summary>
		    /// Values 1081 to 1085 are consecutive, then the list resumes at 1089, leaving
		    /// 1086–1088 unused. No member of this group has a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"CenterUpdateRank", Value = 1081)]
		    CenterUpdateRank = 1081,
		    
		    [ProtoEnum(Name = @"CenterFindPVPOpps", Value = 1082)]
		    CenterFindPVPOpps = 1082,
		    
		    [ProtoEnum(Name = @"CenterRpcPressureTest", Value = 1083)]
		    CenterRpcPressureTest = 1083,
		    
		    [ProtoEnum(Name = @"CenterGetTopRank", Value = 1084)]
		    CenterGetTopRank = 1084,
		    
		    [ProtoEnum(Name = @"CenterFindGrabOpps", Value = 1085)]
		    CenterFindGrabOpps = 1085,
		    
		    [ProtoEnum(Name = @"CenterUpdateGrabList", Value = 1089)]
		    CenterUpdateGrabList = 1089,
		    
		    [ProtoEnum(Name = @"CenterGetRankByUid", Value = 1090)]
		    CenterGetRankByUid = 1090,
		    
		    /// <summary>
		    /// Values 1151 to 1156, none with a payload property.
		    /// </summary>
		    [ProtoEnum(Name = @"SyncHostStatus", Value = 1151)]
		    SyncHostStatus = 1151,
		    
		    [ProtoEnum(Name = @"ListHost", Value = 1152)]
		    ListHost = 1152,
		    
		    [ProtoEnum(Name = @"ReloadHost", Value = 1153)]
		    ReloadHost = 1153,
		    
		    [ProtoEnum(Name = @"ListAllServerInfo", Value = 1154)]
		    ListAllServerInfo = 1154,
		    
		    [ProtoEnum(Name = @"ReloadActivity", Value = 1155)]
		    ReloadActivity = 1155,
		    
		    [ProtoEnum(Name = @"ReloadSystemMail", Value = 1156)]
		    ReloadSystemMail = 1156,
		    
		    /// <summary>
		    /// Values 5001 to 5061 run without gaps, and none of these members has a payload
		    /// property. Each such value encodes as two varint bytes.
		    /// </summary>
		    [ProtoEnum(Name = @"TestAddMail", Value = 5001)]
		    TestAddMail = 5001,
		    
		    [ProtoEnum(Name = @"Test1", Value = 5002)]
		    Test1 = 5002,
		    
		    [ProtoEnum(Name = @"Test", Value = 5003)]
		    Test = 5003,
		    
		    [ProtoEnum(Name = @"TestPVPFight", Value = 5004)]
		    TestPVPFight = 5004,
		    
		    [ProtoEnum(Name = @"TestBuilding", Value = 5005)]
		    TestBuilding = 5005,
		    
		    [ProtoEnum(Name = @"TestAddFightMail", Value = 5006)]
		    TestAddFightMail = 5006,
		    
		    [ProtoEnum(Name = @"TestAddStamina", Value = 5007)]
		    TestAddStamina = 5007,
		    
		    [ProtoEnum(Name = @"TestPlayback", Value = 5008)]
		    TestPlayback = 5008,
		    
		    [ProtoEnum(Name = @"TestRecruiteDist", Value = 5009)]
		    TestRecruiteDist = 5009,
		    
		    [ProtoEnum(Name = @"TestLoginPressure", Value = 5010)]
		    TestLoginPressure = 5010,
		    
		    [ProtoEnum(Name = @"TestAddHero", Value = 5011)]
		    TestAddHero = 5011,
		    
		    [ProtoEnum(Name = @"TestAddArtifacts", Value = 5012)]
		    TestAddArtifacts = 5012,
		    
		    [ProtoEnum(Name = @"TestAddHeroXp", Value = 5013)]
		    TestAddHeroXp = 5013,
		    
		    [ProtoEnum(Name = @"TestBattleLoader", Value = 5014)]
		    TestBattleLoader = 5014,
		    
		    [ProtoEnum(Name = @"TestInitPVPRank", Value = 5015)]
		    TestInitPVPRank = 5015,
		    
		    [ProtoEnum(Name = @"TestResetArtifact", Value = 5016)]
		    TestResetArtifact = 5016,
		    
		    [ProtoEnum(Name = @"TestSetUserLevel", Value = 5017)]
		    TestSetUserLevel = 5017,
		    
		    [ProtoEnum(Name = @"TestAddRobot", Value = 5018)]
		    TestAddRobot = 5018,
		    
		    [ProtoEnum(Name = @"TestLoadTest", Value = 5019)]
		    TestLoadTest = 5019,
		    
		    [ProtoEnum(Name = @"TestLoadFindOpps", Value = 5020)]
		    TestLoadFindOpps = 5020,
		    
		    [ProtoEnum(Name = @"TestUpdateArenaRank", Value = 5021)]
		    TestUpdateArenaRank = 5021,
		    
		    [ProtoEnum(Name = @"TestAddMojo", Value = 5022)]
		    TestAddMojo = 5022,
		    
		    [ProtoEnum(Name = @"TestAddGold", Value = 5023)]
		    TestAddGold = 5023,
		    
		    [ProtoEnum(Name = @"TestBattleStress", Value = 5024)]
		    TestBattleStress = 5024,
		    
		    [ProtoEnum(Name = @"TestAddXp", Value = 5025)]
		    TestAddXp = 5025,
		    
		    [ProtoEnum(Name = @"TestRemoveGrabList", Value = 5026)]
		    TestRemoveGrabList = 5026,
		    
		    [ProtoEnum(Name = @"TestSendPlayBackMail", Value = 5027)]
		    TestSendPlayBackMail = 5027,
		    
		    [ProtoEnum(Name = @"TestArmyFight", Value = 5028)]
		    TestArmyFight = 5028,
		    
		    [ProtoEnum(Name = @"TestInstanceProgress", Value = 5029)]
		    TestInstanceProgress = 5029,
		    
		    [ProtoEnum(Name = @"TestAddArtifactFragment", Value = 5030)]
		    TestAddArtifactFragment = 5030,
		    
		    [ProtoEnum(Name = @"TestAddItem", Value = 5031)]
		    TestAddItem = 5031,
		    
		    [ProtoEnum(Name = @"TestAddAllItems", Value = 5032)]
		    TestAddAllItems = 5032,
		    
		    [ProtoEnum(Name = @"TestPVPLayout", Value = 5033)]
		    TestPVPLayout = 5033,
		    
		    [ProtoEnum(Name = @"TestGetConfStat", Value = 5034)]
		    TestGetConfStat = 5034,
		    
		    [ProtoEnum(Name = @"TestInstanceDrop", Value = 5035)]
		    TestInstanceDrop = 5035,
		    
		    [ProtoEnum(Name = @"TestAddRandomFragment", Value = 5036)]
		    TestAddRandomFragment = 5036,
		    
		    [ProtoEnum(Name = @"TestGrabFragment", Value = 5037)]
		    TestGrabFragment = 5037,
		    
		    [ProtoEnum(Name = @"TestCompleteGuide", Value = 5038)]
		    TestCompleteGuide = 5038,
		    
		    [ProtoEnum(Name = @"TestGetConfByName", Value = 5039)]
		    TestGetConfByName = 5039,
		    
		    [ProtoEnum(Name = @"TestSendArenaReward", Value = 5040)]
		    TestSendArenaReward = 5040,
		    
		    [ProtoEnum(Name = @"TestBoxUse", Value = 5041)]
		    TestBoxUse = 5041,
		    
		    [ProtoEnum(Name = @"TestSendArenaRankMail", Value = 5042)]
		    TestSendArenaRankMail = 5042,
		    
		    [ProtoEnum(Name = @"TestAddHeroSkill", Value = 5043)]
		    TestAddHeroSkill = 5043,
		    
		    [ProtoEnum(Name = @"TestGetUserAttachData", Value = 5044)]
		    TestGetUserAttachData = 5044,
		    
		    [ProtoEnum(Name = @"TestAddNotice", Value = 5045)]
		    TestAddNotice = 5045,
		    
		    [ProtoEnum(Name = @"TestGetAllSource", Value = 5046)]
		    TestGetAllSource = 5046,
		    
		    [ProtoEnum(Name = @"TestGetAllMail", Value = 5047)]
		    TestGetAllMail = 5047,
		    
		    [ProtoEnum(Name = @"TestMojoActivity", Value = 5048)]
		    TestMojoActivity = 5048,
		    
		    [ProtoEnum(Name = @"TestMonthCardActivity", Value = 5049)]
		    TestMonthCardActivity = 5049,
		    
		    [ProtoEnum(Name = @"TestSendMessage", Value = 5050)]
		    TestSendMessage = 5050,
		    
		    [ProtoEnum(Name = @"TestSendSystemNotification", Value = 5051)]
		    TestSendSystemNotification = 5051,
		    
		    [ProtoEnum(Name = @"TestSetVipLevel", Value = 5052)]
		    TestSetVipLevel = 5052,
		    
		    [ProtoEnum(Name = @"TestCrusade", Value = 5053)]
		    TestCrusade = 5053,
		    
		    [ProtoEnum(Name = @"TestGetCodeReward", Value = 5054)]
		    TestGetCodeReward = 5054,
		    
		    [ProtoEnum(Name = @"TestUseGiftPackage", Value = 5055)]
		    TestUseGiftPackage = 5055,
		    
		    [ProtoEnum(Name = @"TestUpgradePassword", Value = 5056)]
		    TestUpgradePassword = 5056,
		    
		    [ProtoEnum(Name = @"TestPayment", Value = 5057)]
		    TestPayment = 5057,
		    
		    [ProtoEnum(Name = @"TestResetLoginAct", Value = 5058)]
		    TestResetLoginAct = 5058,
		    
		    [ProtoEnum(Name = @"TestAddFriend", Value = 5059)]
		    TestAddFriend = 5059,
		    
		    [ProtoEnum(Name = @"TestEliteInstanceProgress", Value = 5060)]
		    TestEliteInstanceProgress = 5060,
		    
		    /// <summary>
		    /// The highest value: 5061 = 39*128 + 69, so it encodes as 0xC5 0x27. A member added
		    /// after it needs a comma on this line.
		    /// </summary>
		    [ProtoEnum(Name = @"TestAddGrabRevenge", Value = 5061)]
		    TestAddGrabRevenge = 5061
		  }
		  
    }
}
