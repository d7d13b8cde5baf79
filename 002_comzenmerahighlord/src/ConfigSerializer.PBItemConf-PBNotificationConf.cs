/*
 * Reads and writes protobuf-net wire data for the item, mystery-shop and notification config
 * messages and for two nested enums, as part of the ConfigSerializer type model. The message
 * readers loop over field headers and create the target object lazily, registering it with the
 * reader. They set each value together with its matching Specified flag and push unrecognised
 * field numbers into extension data. The two message writers here accept only the exact runtime
 * type, emit only fields whose Specified flag is set, and finish with the stored extension data.
 * The enum helpers translate between members and fixed integer wire numbers in both directions and
 * throw on anything outside their table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one PBItemConf message. When the passed instance is non-null, fields are merged
        /// into it; otherwise an object is created on the first field, or after the loop if none
        /// arrive. Each recognised field number sets its property and Specified flag. Field numbers
        /// 2 and 19, and any other number without a case, go to extension data. The loop ends when
        /// ReadFieldHeader returns zero or less, meaning the current message or sub-item has no
        /// more fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBItemConf Read(com.zenmera.highlordserver.proto.config.PBItemConf instance, global::ProtoBuf.ProtoReader source)
        {
            // num holds the field number of the header just read, and the reader keeps that
            // header's wire type for the Read call that follows.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // The position of the default label does not affect matching. Any field number
                    // without a case is appended to the instance as raw extension data instead of
                    // being dropped, so the data stays attached to the object. The cast requires
                    // PBItemConf to implement IExtensible.
                    default:
                        // Every case repeats this lazy creation because any field may be the first
                        // one seen. NoteObject registers the new object with the reader before its
                        // value is read.
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // Numeric fields are read as varint int32. The Specified flag is set
                        // whenever the field appears, even if the value is 0, so a present zero
                        // can be told apart from an absent field.
                        instance.gid = source.ReadInt32();
                        instance.gidSpecified = true;
                        continue;
                    // String fields such as field 3 are length-prefixed on the wire and decoded
                    // with ReadString.
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        string str1 = source.ReadString();
                        // A null string from the reader leaves the current nameId as it was.
                        // nameIdSpecified is still set just below, so the flag records that field
                        // 3 appeared on the wire, not that the property changed.
                        if (str1 != null)
                            instance.nameId = str1;
                        instance.nameIdSpecified = true;
                        continue;
                    case 4:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        string str2 = source.ReadString();
                        if (str2 != null)
                            instance.icon = str2;
                        instance.iconSpecified = true;
                        continue;
                    case 5:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.type = source.ReadInt32();
                        instance.typeSpecified = true;
                        continue;
                    case 6:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        string str3 = source.ReadString();
                        if (str3 != null)
                            instance.effects = str3;
                        instance.effectsSpecified = true;
                        continue;
                    case 7:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.addTime = source.ReadInt32();
                        instance.addTimeSpecified = true;
                        continue;
                    case 8:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // Booleans are read with ReadBoolean. isStackSpecified lets an explicit
                        // false be distinguished from a field that never appeared.
                        instance.isStack = source.ReadBoolean();
                        instance.isStackSpecified = true;
                        continue;
                    case 9:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.canUse = source.ReadBoolean();
                        instance.canUseSpecified = true;
                        continue;
                    case 10:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // Field 10 is a repeated sub-message. Rewards are appended to the
                        // sellPrice list that the instance already holds, so entries for field 10
                        // that appear in separate runs through the stream add up instead of
                        // replacing one another.
                        List<com.zenmera.highlordserver.proto.config.PBConfReward> pbConfRewardList1 = instance.sellPrice;
                        if (pbConfRewardList1 == null)
                            pbConfRewardList1 = new List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                        // The current field number is captured so the do-while keeps consuming
                        // entries while the next header repeats 10. TryReadFieldHeader advances
                        // only when the number matches; otherwise the header is left for the outer
                        // while loop to read.
                        int fieldNumber1 = source.FieldNumber;
                        do
                        {
                            // StartSubItem and EndSubItem bracket each length-delimited reward so
                            // the nested read stops at the end of that reward instead of running
                            // into the parent's remaining fields. The token must be handed back to
                            // EndSubItem on the same reader.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // A null instance is passed for every entry, so no object is reused
                            // between list elements at this call site.
                            com.zenmera.highlordserver.proto.config.PBConfReward pbConfReward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // Rewards are added in the order they occur on the wire, so list order
                            // follows message order.
                            pbConfRewardList1.Add(pbConfReward);
                        }
                        while (source.TryReadFieldHeader(fieldNumber1));
                        continue;
                    case 11:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        string str4 = source.ReadString();
                        if (str4 != null)
                            instance.desc = str4;
                        instance.descSpecified = true;
                        continue;
                    case 12:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        string str5 = source.ReadString();
                        if (str5 != null)
                            instance.descId = str5;
                        instance.descIdSpecified = true;
                        continue;
                    case 13:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.canSell = source.ReadBoolean();
                        instance.canSellSpecified = true;
                        continue;
                    case 14:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.canBuy = source.ReadBoolean();
                        instance.canBuySpecified = true;
                        continue;
                    case 15:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.useLevel = source.ReadInt32();
                        instance.useLevelSpecified = true;
                        continue;
                    case 16:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.boxGid = source.ReadInt32();
                        instance.boxGidSpecified = true;
                        continue;
                    case 17:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.boxKey = source.ReadInt32();
                        instance.boxKeySpecified = true;
                        continue;
                    case 18:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // Field 18 follows the same repeated sub-message pattern as field 10,
                        // appending PBConfReward entries to the boxRewrds list held by the
                        // instance.
                        List<com.zenmera.highlordserver.proto.config.PBConfReward> pbConfRewardList2 = instance.boxRewrds;
                        if (pbConfRewardList2 == null)
                            pbConfRewardList2 = new List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                        // As with field 10, the captured number 18 stops the inner loop as soon as
                        // a different field header follows.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBConfReward pbConfReward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            pbConfRewardList2.Add(pbConfReward);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        continue;
                    // No case handles 19, so the numbers jump from 18 to 20; a field 19 on the
                    // wire is kept by the default branch.
                    case 20:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // Field 20 repeats the sub-message pattern once more, appending to
                        // getRewards until the next header is not 20.
                        List<com.zenmera.highlordserver.proto.config.PBConfReward> pbConfRewardList3 = instance.getRewards;
                        if (pbConfRewardList3 == null)
                            pbConfRewardList3 = new List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                        int fieldNumber3 = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBConfReward pbConfReward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            pbConfRewardList3.Add(pbConfReward);
                        }
                        while (source.TryReadFieldHeader(fieldNumber3));
                        continue;
                    case 21:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        // The remaining cases, 21 to 29, are all plain int32 varints paired with
                        // their Specified flags.
                        instance.protectedTime = source.ReadInt32();
                        instance.protectedTimeSpecified = true;
                        continue;
                    case 22:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.sp = source.ReadInt32();
                        instance.spSpecified = true;
                        continue;
                    case 23:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.gold = source.ReadInt32();
                        instance.goldSpecified = true;
                        continue;
                    case 24:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.power = source.ReadInt32();
                        instance.powerSpecified = true;
                        continue;
                    case 25:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.mojo = source.ReadInt32();
                        instance.mojoSpecified = true;
                        continue;
                    case 26:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.showId = source.ReadInt32();
                        instance.showIdSpecified = true;
                        continue;
                    case 27:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.buyPrice = source.ReadInt32();
                        instance.buyPriceSpecified = true;
                        continue;
                    case 28:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.exp = source.ReadInt32();
                        instance.expSpecified = true;
                        continue;
                    case 29:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
                        instance.quality = source.ReadInt32();
                        instance.qualitySpecified = true;
                        continue;
                }
            }
            // A message with no fields never enters the switch, so the object is created here. As
            // long as no read throws, the caller always gets a non-null PBItemConf: either the one
            // it passed in or a new one.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBItemConf(), source);
            return instance;
        }

        /// <summary>
        /// Writes a PBConfItemType as field 1 with varint wire type, translating each member to a
        /// fixed wire number. Common through BagSkin map to 1 to 16 and Unknown maps to 99. For
        /// example, Bag is written as header (1, Variant) followed by varint 11.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType value, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written once before the switch; each case then writes only the varint
            // value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Common:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.WeaponHand:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.WeaponRange:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorSuit:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorMask:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorGloves:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorShoes:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.AccessoryRing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.AccessoryNecklace:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Herbs:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Bag:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Deck:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Package:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Altar:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Treasure:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.BagSkin:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                // Unknown sits outside the 1 to 16 run. Its wire number 99 has to match case 99 in
                // the reader below for a round trip to give back the same member.
                case com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Unknown:
                    global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                    break;
                // A value that is not a defined member, such as an integer cast to the enum, has
                // no wire number here, so ThrowEnumException reports it and no value is written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                    break;
            }
        }

        /// <summary>
        /// Reads a varint and maps it back to a PBConfItemType using the same table as the writer
        /// above. The incoming value argument is overwritten for every accepted number. For
        /// example, 11 yields Bag, while 0 or 17 are not in the table and go to ThrowEnumException.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType Read(com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType value, global::ProtoBuf.ProtoReader source)
        {
            // ReadInt32 decodes according to the wire type of a field header that has already been
            // read, so this method consumes only the value.
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Common;
                    break;
                case 2:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.WeaponHand;
                    break;
                case 3:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.WeaponRange;
                    break;
                case 4:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorSuit;
                    break;
                case 5:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorMask;
                    break;
                case 6:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorGloves;
                    break;
                case 7:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.ArmorShoes;
                    break;
                case 8:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.AccessoryRing;
                    break;
                case 9:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.AccessoryNecklace;
                    break;
                case 10:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Herbs;
                    break;
                case 11:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Bag;
                    break;
                case 12:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Deck;
                    break;
                case 13:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Package;
                    break;
                case 14:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Altar;
                    break;
                case 15:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Treasure;
                    break;
                case 16:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.BagSkin;
                    break;
                // 99 is the only accepted number above 16; everything between 17 and 98 is
                // rejected.
                case 99:
                    value = com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType.Unknown;
                    break;
                // ThrowEnumException receives the enum type and the raw number, so the error names
                // exactly which wire value had no member.
                default:
                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType), num);
                    break;
            }
            // Only numbers matched in the switch reach this return with a member taken from the
            // table.
            return value;
        }

        /// <summary>
        /// Serializes PBMysteryShopConf by writing fields 1 to 5 as int32 varints, each only when
        /// its Specified flag is set, and then appending any extension data stored on the instance.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBMysteryShopConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted, and a subclass instance is rejected by
            // ThrowUnexpectedSubtype, because this writer emits only the fields listed here.
            // Calling GetType on a null instance throws, so callers must pass a non-null object.
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBMysteryShopConf))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBMysteryShopConf), ((object)instance).GetType());
            // The Specified flag, not the value, decides whether a field is present. gidSpecified
            // true with gid 0 still writes header (1, Variant) and a single zero byte, while
            // gidSpecified false writes nothing even for a nonzero gid.
            if (instance.gidSpecified)
            {
                int gid = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
            }
            if (instance.itemGidSpecified)
            {
                int itemGid = instance.itemGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemGid, dest);
            }
            // Fields are emitted in ascending field number order, 1 through 5, matching the
            // reader's cases.
            if (instance.itemLevelSpecified)
            {
                int itemLevel = instance.itemLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemLevel, dest);
            }
            if (instance.itemCountSpecified)
            {
                int itemCount = instance.itemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemCount, dest);
            }
            if (instance.altarCountSpecified)
            {
                int altarCount = instance.altarCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(altarCount, dest);
            }
            // Extension data goes last, after the known fields. Unrecognised fields collected by
            // the reader are emitted again, and protobuf readers do not depend on field order.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Mirrors the writer above. Fields 1 to 5 each set both the value and its Specified flag,
        /// so reading a message and then writing it back emits the same set of known fields that
        /// were present on the wire.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBMysteryShopConf Read(com.zenmera.highlordserver.proto.config.PBMysteryShopConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop runs until ReadFieldHeader returns zero or less, at the end of this
            // message's data.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        instance.gid = source.ReadInt32();
                        instance.gidSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        instance.itemGid = source.ReadInt32();
                        instance.itemGidSpecified = true;
                        continue;
                    case 3:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        instance.itemLevel = source.ReadInt32();
                        instance.itemLevelSpecified = true;
                        continue;
                    case 4:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        instance.itemCount = source.ReadInt32();
                        instance.itemCountSpecified = true;
                        continue;
                    case 5:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        instance.altarCount = source.ReadInt32();
                        instance.altarCountSpecified = true;
                        continue;
                    // Any field number other than 1 to 5 is kept as extension data on the
                    // instance, so the writer above can emit it again.
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty PBMysteryShopConf message still produces a new registered instance with
            // every Specified flag left unset.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBMysteryShopConf(), source);
            return instance;
        }

        /// <summary>
        /// PBNotificationConf has no known fields in this model, so after the type check the only
        /// thing written is the extension data collected when it was read.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBNotificationConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // As with the other writer, a subclass is rejected and a null instance throws at
            // GetType.
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBNotificationConf))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBNotificationConf), ((object)instance).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Every field of PBNotificationConf lands in the default branch and is kept as extension
        /// data. The writer above can therefore emit its content again even though none of it is
        /// decoded into properties.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBNotificationConf Read(com.zenmera.highlordserver.proto.config.PBNotificationConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // With no other cases, the switch exists only to route each header into
                    // extension data after the lazy creation.
                    default:
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBNotificationConf(), source);
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty message still yields a new, registered PBNotificationConf, so callers never
            // receive null from this reader.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBNotificationConf(), source);
            return instance;
        }

        /// <summary>
        /// Maps PBNotificationDataTypeConf members to wire numbers 0 to 5 under field 1. This table
        /// starts at zero, unlike PBConfItemType, which starts at 1. For example, FollowGuild is
        /// written as header (1, Variant) followed by varint 3.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                // FollowArenaRank is encoded as 0. The reader maps 0 back to it, so both tables
                // have to keep that pairing for a round trip to return the same member.
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowArenaRank:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowExpedition:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowStore:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowGuild:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowNormalTask:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowDailyTask:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                // A value outside the six defined members is reported through ThrowEnumException
                // instead of being written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                    break;
            }
        }

        /// <summary>
        /// Inverse of the writer above: reads a varint and maps 0 to 5 back to their members. A
        /// wire value of 6 or a negative number has no member and falls through to
        /// ThrowEnumException along with the raw number.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf Read(com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf value, global::ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                // A zero varint decodes to FollowArenaRank, matching the writer's mapping.
                case 0:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowArenaRank;
                    break;
                case 1:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowExpedition;
                    break;
                case 2:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowStore;
                    break;
                case 3:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowGuild;
                    break;
                case 4:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowNormalTask;
                    break;
                case 5:
                    value = com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf.FollowDailyTask;
                    break;
                // The raw number is passed on so the error shows which wire value was rejected.
                default:
                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf), num);
                    break;
            }
            // The value argument is returned after the switch has replaced it with the member
            // matching the wire number.
            return value;
        }
    }
}
