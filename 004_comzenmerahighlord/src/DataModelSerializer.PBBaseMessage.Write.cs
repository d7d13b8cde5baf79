#pragma warning disable CS1591, CS0612
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Streams obj directly into dest, so the byte layout follows this method's statement order
        /// exactly: field 1, then each non-null payload in block order, then extension data. obj
        /// must not be null, because the first step calls obj.GetType(), which throws
        /// NullReferenceException on a null reference. Being private, the method can be called only
        /// from code inside DataModelSerializer, which includes its other partial files.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBaseMessage obj, global::ProtoBuf.ProtoWriter dest)
        {
            // This is an exact type comparison, not an is-check, so a derived-type instance fails
            // here. ThrowUnexpectedSubtype is raised before a single byte has been written, which
            // leaves dest untouched. The check matters because everything below knows only
            // PBBaseMessage's own members and has no way to emit anything a derived type might
            // add.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBaseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBaseMessage), obj.GetType());

            // The action value is read once into a local, so the switch, the IsDefined check and
            // the cast in the default branch all see the same value. Unlike every payload below,
            // it is written without a null or default check, so even the enum's zero value goes on
            // the wire and field 1 is present in every output.
            var val = obj.action;
            // Field 1 with wire type Variant (0) gives tag (1 << 3) | 0 = 8, a single byte 0x08.
            // The varint value follows from one of the WriteInt32 calls below. The header is
            // emitted before the value is checked, so a throw from the default branch leaves this
            // header in dest with no value after it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Every named case writes exactly what (int)val would give; the cases differ only in
            // which constant they name. The switch's only effect beyond a plain cast is therefore
            // to send values that match no case into the default branch and its IsDefined check.
            switch (val) {
            // WriteInt32 under a Variant header encodes the integer as a varint. A value of 5
            // takes one byte, 05, while 300 takes two, AC 02: each byte carries seven bits of the
            // number and sets its top bit when another byte follows.
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Login: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Login, dest); break;
            // C# rejects duplicate case labels, so each named case here covers a distinct
            // underlying value, and two Action names sharing one value could not both appear in
            // this switch. The order of the cases has no effect on output, since matching is by
            // value.
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Register: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Register, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateUser, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetServerList: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetServerList, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangePassword: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangePassword, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SetName: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SetName, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitUser, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InviteFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InviteFriend, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AgreeInvite: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.AgreeInvite, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindUser, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.DeleteFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.DeleteFriend, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetRandomUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetRandomUser, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RejectInvite: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RejectInvite, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeFriend, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetConf: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetConf, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Sync: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Sync, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendAddBlack: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendAddBlack, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendRemBlack: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendRemBlack, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SelectHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SelectHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeIcon: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeIcon, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeSign: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ChangeSign, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SyncStamina: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SyncStamina, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetBattleConf: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetBattleConf, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetTaskReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetTaskReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CompleteTutorial: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CompleteTutorial, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetDailyTaskReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetDailyTaskReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecoverAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecoverAccount, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RegisterIOSNote: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RegisterIOSNote, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendOptGift: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FriendOptGift, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetFriendGift: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetFriendGift, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateBuilding: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateBuilding, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MoveBuilding: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MoveBuilding, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SpeedUpBuilding: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SpeedUpBuilding, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingProduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingProduce, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingSell: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingSell, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvest: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvest, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingCancel: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingCancel, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingUpgrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingUpgrade, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestConstruct: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestConstruct, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestUpgrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuildingHarvestUpgrade, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HelpBuildingSpeed: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HelpBuildingSpeed, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCity: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCity, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecruitHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RecruitHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.PromoteHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.PromoteHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EvolveHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EvolveHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SacrificeHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SacrificeHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipSmelt: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipSmelt, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UnEquipHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UnEquipHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnhanceHeroSkill: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnhanceHeroSkill, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ConvertSoulToHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ConvertSoulToHero, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroReset: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroReset, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipDecompose: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipDecompose, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemSynthesis: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemSynthesis, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemInlay: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemInlay, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.OpenSlot: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.OpenSlot, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipEnhance: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipEnhance, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemUnInlay: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemUnInlay, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisArtifact: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisArtifact, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArtifactEnhance: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArtifactEnhance, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisEquip: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SynthesisEquip, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipUpgrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EquipUpgrade, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemDecompose: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemDecompose, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemFragmentSynthesis: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemFragmentSynthesis, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ResortBag: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ResortBag, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LevelUpBag: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LevelUpBag, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemBuy: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemBuy, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemSell: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemSell, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemUse: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ItemUse, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryExchange: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryExchange, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryRefresh: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryRefresh, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaShopExchange: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaShopExchange, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryAutoRefresh: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MysteryAutoRefresh, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuyVipReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BuyVipReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopExchange: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopExchange, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopRefresh: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GemShopRefresh, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UseGoldenFinger: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.UseGoldenFinger, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetArmy: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetArmy, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LayoutArmy: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.LayoutArmy, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroCanFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.HeroCanFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitArmyLayout: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.VisitArmyLayout, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetPVPTopRank: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetPVPTopRank, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindPVPOpponent: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.FindPVPOpponent, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaPVPFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaPVPFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFindOpps: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.ArenaGrabFindOpps, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstancePrepare: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstancePrepare, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceReset: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceReset, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceSweep: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.InstanceSweep, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstancePrepare: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstancePrepare, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstanceFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EliteInstanceFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityPrepare: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.EnlargeCityPrepare, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.StarChestOpen: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.StarChestOpen, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstancePrepare: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstancePrepare, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstanceFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.RaidInstanceFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MailOperation: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MailOperation, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendMail: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendMail, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleReplay: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.BattleReplay, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreateAccount, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CheckVersion: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CheckVersion, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MonthCardReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.MonthCardReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivityReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivityReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivationCodeReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetActivationCodeReward, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreatePaymentOrder: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CreatePaymentOrder, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyReceipt: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyReceipt, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyBeforeTrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.Pay3PartyBeforeTrade, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChangeStatus: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChangeStatus, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChooseOpponent: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeChooseOpponent, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFight: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFight, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.CrusadeFriend, dest); break;
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendClientError: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.SendClientError, dest); break;
            // This is the last named case. An Action member that has no case of its own still
            // serializes through default as long as Enum.IsDefined recognizes it, so adding a
            // member to the enum does not by itself require a new case here.
            case com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetUserSimple: global::ProtoBuf.ProtoWriter.WriteInt32((int)com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action.GetUserSimple, dest); break;
            // Reached for any value that no case names. That covers both declared members left out
            // of the list and integers cast to Action that match no declared member at all. Only
            // the second kind is rejected by the check that follows.
            default:
                // On the true branch the cast writes the same varint a named case would. For
                // example, a member with value 42 goes out as the single byte 2A directly after
                // the 08 header, giving two bytes for the whole field.
                if (global::System.Enum.IsDefined(typeof(com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), val)) global::ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                // C# forbids control from falling out of a switch section, so this break is
                // required whatever either branch of the if does.
                break;
            }
            // Every payload block follows the same rule: a null member is skipped entirely, with
            // no header and no length written, so a reader sees the field as absent rather than
            // empty. Several payloads can be non-null at once and each is written; nothing here
            // ties the payloads to the action value.
            if(obj.collectTaxes != null) {
                // Field 1031 with wire type String (length-delimited, 2) gives tag 1031 * 8 + 2 =
                // 8250. Because 8250 is above 127 but below 16384, its varint needs two bytes:
                // 8250 = 64 * 128 + 58, written BA 40.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1031, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited region for the nested object and returns a
                // token recording where that region began. The token must reach the matching
                // EndSubItem, which completes the length prefix. Each block declares its own tok,
                // which C# allows because every if-body is a separate scope.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.collectTaxes, dest);
                // Overload resolution chooses the Write overload by the declared type of
                // collectTaxes at compile time. Changing that member's type therefore redirects
                // this call to whichever Write overload accepts the new type.
                Write(obj.collectTaxes, dest);
                // This call must run after the nested Write finishes and must take the token from
                // this same block's StartSubItem. Skipping it, or passing another block's token,
                // would leave the nested message's length prefix incomplete and misframe every
                // byte after it.
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // From here on the blocks share one shape and differ only in member and field number.
            // Field numbers must stay unique: protobuf readers merge repeated occurrences of a
            // message field, so two blocks sharing a number would blend two payloads into one on
            // read.
            if(obj.login != null) {
                // Field 10001 gives tag 10001 * 8 + 2 = 80010, which encodes as three bytes, 8A F1
                // 04. Any tag from 16384 to 2097151 needs three seven-bit groups, so every header
                // from here to the end of the method costs three bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10001, global::ProtoBuf.WireType.String, dest);
                // The login payload is framed inside this region, so a reader learns its exact
                // size from the length prefix and can skip it without parsing its contents.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.login, dest);
                Write(obj.login, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.register != null) {
                // Field 10002 gives tag 80018, bytes 92 F1 04. Only the first byte differs from
                // field 10001's header, rising by 8 per field number, because the tag is the field
                // number times eight plus two.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10002, global::ProtoBuf.WireType.String, dest);
                // The length prefix that closes this region is itself a varint. A register body
                // under 128 bytes needs a one-byte length, and a body of 128 to 16383 bytes needs
                // two.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.register, dest);
                Write(obj.register, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.createUser != null) {
                // Field 10003 gives tag 80026, which is 4 * 16384 + 113 * 128 + 26 and is written
                // 9A F1 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10003, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.createUser, dest);
                Write(obj.createUser, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // The blocks run in ascending field number. Protobuf readers do not require that
            // order, but it keeps the output in numeric order, so a new block belongs at its
            // numeric place to preserve it.
            if(obj.getServerList != null) {
                // Field 10004 gives tag 80034, whose low group is 34 and is written A2 F1 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10004, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getServerList, dest);
                Write(obj.getServerList, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Numbering jumps from 10004 to 10009 here. Field numbers need not be contiguous, and
            // numbers that no block uses cost nothing on the wire.
            if(obj.changePassword != null) {
                // Field 10009 gives tag 80074. Its low group is 74, so the first byte is 74 + 128
                // = 0xCA, giving CA F1 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10009, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.changePassword, dest);
                Write(obj.changePassword, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.setName != null) {
                // Field 10010 gives tag 80082, bytes D2 F1 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10010, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.setName, dest);
                Write(obj.setName, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.visitUser != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10011, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.visitUser, dest);
                // The nested Write can open sub-items of its own for its inner messages. Those
                // regions nest inside this one and must close innermost first, before this block's
                // EndSubItem runs.
                Write(obj.visitUser, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.inviteFriend != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10012, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.inviteFriend, dest);
                Write(obj.inviteFriend, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.agreeInvite != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10013, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.agreeInvite, dest);
                Write(obj.agreeInvite, dest);
                // If the nested Write throws, this EndSubItem never runs. The exception leaves
                // dest holding an unclosed region on top of whatever fields were already written,
                // so a partially written stream cannot be read back as a whole message.
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.findUser != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10014, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.findUser, dest);
                Write(obj.findUser, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.deleteFriend != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10015, global::ProtoBuf.WireType.String, dest);
                // The blocks are independent of one another. If the same object were assigned to
                // two members, it would be serialized once under each field number, producing two
                // full copies on the wire.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.deleteFriend, dest);
                Write(obj.deleteFriend, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getRandomUser != null) {
                // Field 10016 gives tag 80130 = 626 * 128 + 2, which crosses a multiple of 128.
                // The low byte wraps to 82 and the middle byte steps from F1 to F2, so the bytes
                // are 82 F2 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10016, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getRandomUser, dest);
                Write(obj.getRandomUser, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.rejectInvite != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10017, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.rejectInvite, dest);
                Write(obj.rejectInvite, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.enlargeFriend != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10018, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.enlargeFriend, dest);
                Write(obj.enlargeFriend, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Suppose getConf is non-null but its own Write emits nothing. The field still
            // appears, as header 9A F2 04 followed by a zero length byte, four bytes in all, which
            // a reader can tell apart from a null getConf that produces no bytes.
            if(obj.getConf != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10019, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getConf, dest);
                Write(obj.getConf, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // newerGuide sits at field 10020, between getConf and sync. Readers key fields by
            // number, not by member name, so renaming this member leaves the output unchanged,
            // while changing 10020 changes the field existing readers expect.
            if(obj.newerGuide != null) {
                // Field 10020 gives tag 80162, bytes A2 F2 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10020, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.newerGuide, dest);
                Write(obj.newerGuide, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.sync != null) {
                // Field 10021 gives tag 80170, whose low group is 42, giving AA F2 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10021, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.sync, dest);
                Write(obj.sync, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.friendAddBlack != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10022, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.friendAddBlack, dest);
                Write(obj.friendAddBlack, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.friendRemBlack != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10023, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.friendRemBlack, dest);
                Write(obj.friendRemBlack, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.selectHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10024, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.selectHero, dest);
                Write(obj.selectHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.changeIcon != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10025, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.changeIcon, dest);
                Write(obj.changeIcon, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.changeSign != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10026, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.changeSign, dest);
                Write(obj.changeSign, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.syncStamina != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10027, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.syncStamina, dest);
                Write(obj.syncStamina, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getBattleConf != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10028, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getBattleConf, dest);
                Write(obj.getBattleConf, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getTaskReward != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10029, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getTaskReward, dest);
                Write(obj.getTaskReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.completeTutorial != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10030, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.completeTutorial, dest);
                Write(obj.completeTutorial, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getDailyTaskReward != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10031, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getDailyTaskReward, dest);
                Write(obj.getDailyTaskReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.recoverAccount != null) {
                // Field 10032 gives tag 80258 = 627 * 128 + 2, so the low byte wraps again and the
                // bytes are 82 F3 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10032, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.recoverAccount, dest);
                Write(obj.recoverAccount, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.registerIOSNote != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10033, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.registerIOSNote, dest);
                Write(obj.registerIOSNote, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.friendOptGift != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10034, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.friendOptGift, dest);
                Write(obj.friendOptGift, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getFriendGift != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10035, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getFriendGift, dest);
                Write(obj.getFriendGift, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Numbering jumps from 10035 to 10051, so the fifteen numbers in between appear
            // nowhere in the output.
            if(obj.createBuilding != null) {
                // Field 10051 gives tag 80410, which is 4 * 16384 + 116 * 128 + 26 and is written
                // 9A F4 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10051, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.createBuilding, dest);
                Write(obj.createBuilding, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.moveBuilding != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10052, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.moveBuilding, dest);
                Write(obj.moveBuilding, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.speedUpBuilding != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10053, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.speedUpBuilding, dest);
                Write(obj.speedUpBuilding, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // BuildingProduce is the only payload member here whose name starts with a capital
            // letter. The block must use the member exactly as PBBaseMessage declares it, and
            // readers rely on the field number 10054, not on the spelling.
            if(obj.BuildingProduce != null) {
                // Field 10054 gives tag 80434, bytes B2 F4 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10054, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.BuildingProduce, dest);
                Write(obj.BuildingProduce, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingSell != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10055, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingSell, dest);
                Write(obj.buildingSell, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingHarvest != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10056, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingHarvest, dest);
                Write(obj.buildingHarvest, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingCancel != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10057, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingCancel, dest);
                Write(obj.buildingCancel, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingUpgrade != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10058, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingUpgrade, dest);
                Write(obj.buildingUpgrade, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingHarvestConstruct != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10059, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingHarvestConstruct, dest);
                Write(obj.buildingHarvestConstruct, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buildingHarvestUpgrade != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10060, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buildingHarvestUpgrade, dest);
                Write(obj.buildingHarvestUpgrade, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.helpBuildingSpeed != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10061, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.helpBuildingSpeed, dest);
                Write(obj.helpBuildingSpeed, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.enlargeCity != null) {
                // Field 10062 gives tag 80498, whose low group is 114, giving F2 F4 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10062, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.enlargeCity, dest);
                Write(obj.enlargeCity, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Numbering jumps from 10062 to 10101 at this block.
            if(obj.recruitHero != null) {
                // Field 10101 gives tag 80810, which is 4 * 16384 + 119 * 128 + 42 and is written
                // AA F7 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10101, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.recruitHero, dest);
                Write(obj.recruitHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.promoteHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10102, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.promoteHero, dest);
                Write(obj.promoteHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.evolveHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10103, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.evolveHero, dest);
                Write(obj.evolveHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.sacrificeHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10104, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.sacrificeHero, dest);
                Write(obj.sacrificeHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.equipHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10105, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.equipHero, dest);
                Write(obj.equipHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.equipSmelt != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10106, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.equipSmelt, dest);
                Write(obj.equipSmelt, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.unEquipHero != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10107, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.unEquipHero, dest);
                Write(obj.unEquipHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.enhanceHeroSkill != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10108, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.enhanceHeroSkill, dest);
                Write(obj.enhanceHeroSkill, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // No block uses 10109, so numbering steps from 10108 straight to 10110 here.
            if(obj.convertSoulToHero != null) {
                // Field 10110 gives tag 80882, bytes F2 F7 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10110, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.convertSoulToHero, dest);
                Write(obj.convertSoulToHero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.heroReset != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10111, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.heroReset, dest);
                Write(obj.heroReset, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.equipDecompose != null) {
                // Field 10151 gives tag 81210, which is 4 * 16384 + 122 * 128 + 58 and is written
                // BA FA 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10151, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.equipDecompose, dest);
                Write(obj.equipDecompose, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemSynthesis != null) {
                // Field 10152 gives tag 81218, bytes C2 FA 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10152, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemSynthesis, dest);
                Write(obj.gemSynthesis, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemInlay != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10153, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemInlay, dest);
                Write(obj.gemInlay, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.openSlot != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10154, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.openSlot, dest);
                Write(obj.openSlot, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.equipEnhance != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10155, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.equipEnhance, dest);
                Write(obj.equipEnhance, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemUnInlay != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10156, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemUnInlay, dest);
                Write(obj.gemUnInlay, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.synthesisArtifact != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10157, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.synthesisArtifact, dest);
                Write(obj.synthesisArtifact, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.artifactEnhance != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10158, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.artifactEnhance, dest);
                Write(obj.artifactEnhance, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.synthesisEquip != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10159, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.synthesisEquip, dest);
                Write(obj.synthesisEquip, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.equipUpgrade != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10160, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.equipUpgrade, dest);
                Write(obj.equipUpgrade, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemDecompose != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10161, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemDecompose, dest);
                Write(obj.gemDecompose, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemFragmentSynthesis != null) {
                // Field 10162 gives tag 81298, which is 4 * 16384 + 123 * 128 + 18 and is written
                // 92 FB 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10162, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemFragmentSynthesis, dest);
                Write(obj.gemFragmentSynthesis, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.resortBag != null) {
                // Field 10201 gives tag 81610, bytes CA FD 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10201, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.resortBag, dest);
                Write(obj.resortBag, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // No block uses 10202, so numbering moves from 10201 to 10203 here.
            if(obj.levelUpBag != null) {
                // Field 10203 gives tag 81626, bytes DA FD 04.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10203, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.levelUpBag, dest);
                Write(obj.levelUpBag, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.itemBuy != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10204, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.itemBuy, dest);
                Write(obj.itemBuy, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.itemSell != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10205, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.itemSell, dest);
                Write(obj.itemSell, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.itemUse != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10206, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.itemUse, dest);
                Write(obj.itemUse, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.mysteryExchange != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10207, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.mysteryExchange, dest);
                Write(obj.mysteryExchange, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.mysteryRefresh != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10208, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.mysteryRefresh, dest);
                Write(obj.mysteryRefresh, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.arenaShopExchange != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10209, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.arenaShopExchange, dest);
                Write(obj.arenaShopExchange, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.mysteryAutoRefresh != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10210, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.mysteryAutoRefresh, dest);
                Write(obj.mysteryAutoRefresh, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.buyVipReward != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10211, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buyVipReward, dest);
                Write(obj.buyVipReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemShopExchange != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10212, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemShopExchange, dest);
                Write(obj.gemShopExchange, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.gemShopRefresh != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10213, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.gemShopRefresh, dest);
                Write(obj.gemShopRefresh, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.useGoldenFinger != null) {
                // Field 10214 gives tag 81714, which is 4 * 16384 + 126 * 128 + 50 and is written
                // B2 FE 04; this is the last header whose top group is 4.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10214, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.useGoldenFinger, dest);
                Write(obj.useGoldenFinger, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Numbering jumps from 10214 to 10251. From field number 10240 upward, tags reach
            // 81920 = 5 * 16384, so the top varint group becomes 5 from this block on.
            if(obj.getArmy != null) {
                // Field 10251 gives tag 82010 = 5 * 16384 + 0 * 128 + 90. The middle group is zero
                // but is still written as 80, because a byte follows it, so the bytes are DA 80
                // 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10251, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getArmy, dest);
                Write(obj.getArmy, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.layoutArmy != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10252, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.layoutArmy, dest);
                Write(obj.layoutArmy, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.heroCanFight != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10253, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.heroCanFight, dest);
                Write(obj.heroCanFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.visitArmyLayout != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10254, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.visitArmyLayout, dest);
                Write(obj.visitArmyLayout, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getPVPTopRank != null) {
                // Field 10301 gives tag 82410, which is 5 * 16384 + 3 * 128 + 106 and is written
                // EA 83 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10301, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getPVPTopRank, dest);
                Write(obj.getPVPTopRank, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Numbers in this group step unevenly, through 10301, 10303, 10305, 10308 and 10309;
            // only the numbers written here matter to a reader.
            if(obj.findPVPOpponent != null) {
                // Field 10303 gives tag 82426, bytes FA 83 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10303, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.findPVPOpponent, dest);
                Write(obj.findPVPOpponent, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.arenaPVPFight != null) {
                // Field 10305 gives tag 82442 = 5 * 16384 + 4 * 128 + 10, bytes 8A 84 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10305, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.arenaPVPFight, dest);
                Write(obj.arenaPVPFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.arenaGrabFight != null) {
                // Field 10308 gives tag 82466, bytes A2 84 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10308, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.arenaGrabFight, dest);
                Write(obj.arenaGrabFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.arenaGrabFindOpps != null) {
                // Field 10309 gives tag 82474, bytes AA 84 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10309, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.arenaGrabFindOpps, dest);
                Write(obj.arenaGrabFindOpps, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.instanceFight != null) {
                // Field 10351 gives tag 82810, which is 5 * 16384 + 6 * 128 + 122 and is written
                // FA 86 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10351, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.instanceFight, dest);
                Write(obj.instanceFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.instancePrepare != null) {
                // Field 10352 gives tag 82818 = 5 * 16384 + 7 * 128 + 2, so the low byte wraps and
                // the bytes are 82 87 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10352, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.instancePrepare, dest);
                Write(obj.instancePrepare, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.instanceReset != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10353, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.instanceReset, dest);
                Write(obj.instanceReset, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.instanceSweep != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10354, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.instanceSweep, dest);
                Write(obj.instanceSweep, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.eliteInstancePrepare != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10355, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.eliteInstancePrepare, dest);
                Write(obj.eliteInstancePrepare, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.eliteInstanceFight != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10356, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.eliteInstanceFight, dest);
                Write(obj.eliteInstanceFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.enlargeCityFight != null) {
                // Field 10361 gives tag 82890, bytes CA 87 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10361, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.enlargeCityFight, dest);
                Write(obj.enlargeCityFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.enlargeCityPrepare != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10362, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.enlargeCityPrepare, dest);
                Write(obj.enlargeCityPrepare, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.starChestOpen != null) {
                // Field 10371 gives tag 82970, which is 5 * 16384 + 8 * 128 + 26 and is written 9A
                // 88 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10371, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.starChestOpen, dest);
                Write(obj.starChestOpen, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.raidInstancePrepare != null) {
                // Field 10381 gives tag 83050, bytes EA 88 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10381, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.raidInstancePrepare, dest);
                Write(obj.raidInstancePrepare, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.raidInstanceFight != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10382, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.raidInstanceFight, dest);
                Write(obj.raidInstanceFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.mailOperation != null) {
                // Field 10401 gives tag 83210 = 5 * 16384 + 10 * 128 + 10, so both lower groups
                // are 10 and the bytes are 8A 8A 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10401, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.mailOperation, dest);
                Write(obj.mailOperation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.sendMail != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10402, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.sendMail, dest);
                Write(obj.sendMail, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.battleFight != null) {
                // Field 10451 gives tag 83610, which is 5 * 16384 + 13 * 128 + 26 and is written
                // 9A 8D 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10451, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.battleFight, dest);
                Write(obj.battleFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.battleReplay != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10452, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.battleReplay, dest);
                Write(obj.battleReplay, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // Header size depends only on the field number, never on content. Every payload from
            // 10001 on pays three header bytes plus its length prefix, whatever the payload
            // contains.
            if(obj.createAccount != null) {
                // Field 10501 gives tag 84010, which is 5 * 16384 + 16 * 128 + 42 and is written
                // AA 90 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10501, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.createAccount, dest);
                Write(obj.createAccount, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.checkVersion != null) {
                // Field 10504 gives tag 84034, bytes C2 90 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10504, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.checkVersion, dest);
                Write(obj.checkVersion, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.monthCardReward != null) {
                // Field 10551 gives tag 84410, which is 5 * 16384 + 19 * 128 + 58 and is written
                // BA 93 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10551, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.monthCardReward, dest);
                Write(obj.monthCardReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getActivityReward != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10552, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getActivityReward, dest);
                Write(obj.getActivityReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getActivationCodeReward != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10553, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getActivationCodeReward, dest);
                Write(obj.getActivationCodeReward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.createPaymentOrder != null) {
                // Field 10601 gives tag 84810, which is 5 * 16384 + 22 * 128 + 74 and is written
                // CA 96 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10601, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.createPaymentOrder, dest);
                Write(obj.createPaymentOrder, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // This group uses 10601, 10604 and 10606 only; the numbers between them never appear
            // in the output.
            if(obj.pay3PartyReceipt != null) {
                // Field 10604 gives tag 84834, bytes E2 96 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10604, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.pay3PartyReceipt, dest);
                Write(obj.pay3PartyReceipt, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.pay3PartyBeforeTrade != null) {
                // Field 10606 gives tag 84850, bytes F2 96 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10606, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.pay3PartyBeforeTrade, dest);
                Write(obj.pay3PartyBeforeTrade, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.crusadeChangeStatus != null) {
                // Field 10651 gives tag 85210, which is 5 * 16384 + 25 * 128 + 90 and is written
                // DA 99 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10651, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.crusadeChangeStatus, dest);
                Write(obj.crusadeChangeStatus, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.crusadeChooseOpponent != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10652, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.crusadeChooseOpponent, dest);
                Write(obj.crusadeChooseOpponent, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.crusadeFight != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10653, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.crusadeFight, dest);
                Write(obj.crusadeFight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.crusadeFriend != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10654, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.crusadeFriend, dest);
                Write(obj.crusadeFriend, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            // 11007 and 11051 lie well inside protobuf's legal range. Field numbers go up to
            // 536870911, and only 19000 to 19999 are reserved, so any new payload number must
            // avoid that band.
            if(obj.sendClientError != null) {
                // Field 11007 gives tag 88058, which is 5 * 16384 + 47 * 128 + 122 and is written
                // FA AF 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11007, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.sendClientError, dest);
                Write(obj.sendClientError, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        
            if(obj.getUserSimple != null) {
                // Field 11051 gives tag 88410, which is 5 * 16384 + 50 * 128 + 90 and is written
                // DA B2 05; it is the highest header this method writes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11051, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.getUserSimple, dest);
                Write(obj.getUserSimple, dest);
                // This is the last sub-item. Once it closes, every known field is complete and
                // only extension data can follow.
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
            // Appends any extension fields stored on obj, so fields this method has no block for
            // can survive a read-then-write round trip. Because the call comes last, those fields
            // always land after every known field in the output, whatever their numbers.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612
