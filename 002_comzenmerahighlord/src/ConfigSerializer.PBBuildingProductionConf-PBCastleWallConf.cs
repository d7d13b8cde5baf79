/*
 * Serializes three configuration message types to and from the protobuf wire format as part of the
 * ConfigSerializer type model. Each type has a Write that emits its fields in ascending
 * field-number order, skipping any scalar whose Specified flag is false, and a Read that loops
 * over field headers, creating the target object only when first needed and setting each value
 * together with its Specified flag. The cost lists of the production and upgrade configs nest
 * PBConfReward messages, which the PBConfReward Write and Read overloads of the same class handle.
 * Unknown fields are kept as extension data on read and appended again on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes the set fields of one production config as protobuf fields 1 to 6 into the
        /// current message of dest; when nested, the caller opens and closes the enclosing sub-item
        /// around this call.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf instance, ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance reaches ThrowUnexpectedSubtype,
            // because this writer handles only the six fields listed below.
            if (instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf), instance.GetType());
            }
            // A scalar is emitted only when its Specified flag is true, so a value of 0 with the
            // flag set is still written, while an unset field produces no bytes at all and reads
            // back as unspecified.
            if (instance.productionIdSpecified)
            {
                int num = instance.productionId;
                // Field 1 with the Variant wire type gives the tag byte (1 << 3) | 0 = 8; the
                // value follows as a varint, for example productionId 300 becomes the bytes 0xAC
                // 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.productionLevelSpecified)
            {
                int num = instance.productionLevel;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.productionTypeSpecified)
            {
                int num = instance.productionType;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.buildingLevelSpecified)
            {
                int num = instance.buildingLevel;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // A null cost list writes nothing, and an empty list also writes nothing, so on read
            // both look the same as a message without field 5.
            if (instance.cost != null)
            {
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = instance.cost;
                foreach (global::com.zenmera.highlordserver.proto.config.PBConfReward item in list)
                {
                    // Each reward gets its own header, so the list is encoded as a repeated,
                    // non-packed field 5 with wire type String (length-delimited), tag (5 << 3) |
                    // 2 = 42; list order is the order on the wire.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    // StartSubItem opens a length-delimited sub-item and returns a token;
                    // EndSubItem with that same token closes it and settles its length, so the two
                    // calls must stay paired around the nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // useTime is field 6 and goes after the cost entries, keeping ascending field order;
            // Read accepts fields in any order, but this is the order Write produces.
            if (instance.useTimeSpecified)
            {
                int num = instance.useTime;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Fields that an earlier Read could not match, stored by the default branch through
            // AppendExtensionData, are re-emitted here after the known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields into instance until the current message ends; a non-null instance is
        /// updated in place, so fields absent from the input keep their prior values, while a null
        /// instance is created on the first field or at the end. The result is never null.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf Read(global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
            // the loop; fields may arrive in any order, and a scalar field that repeats overwrites
            // the earlier value, so the last one wins.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Creation is deferred until a field actually arrives, and the same block
                        // is repeated in every case because any field number can come first.
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf productionConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            // NoteObject registers the newly created object with the reader before
                            // its fields are filled in, so the reader's object tracking knows
                            // about it.
                            ProtoReader.NoteObject(productionConf, source);
                            instance = productionConf;
                        }
                        // num1 is declared in this case and reused by later cases, which is legal
                        // because switch sections share one scope; every case assigns it before
                        // reading it.
                        int num1 = source.ReadInt32();
                        instance.productionId = num1;
                        // Setting the Specified flag makes a value read here, even 0, be written
                        // back by Write; without it the field would be dropped on the next
                        // serialization.
                        instance.productionIdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf productionLevel = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(productionLevel, source);
                            instance = productionLevel;
                        }
                        num1 = source.ReadInt32();
                        instance.productionLevel = num1;
                        instance.productionLevelSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf productionType = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(productionType, source);
                            instance = productionType;
                        }
                        num1 = source.ReadInt32();
                        instance.productionType = num1;
                        instance.productionTypeSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf buildingProductionConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(buildingProductionConf, source);
                            instance = buildingProductionConf;
                        }
                        num1 = source.ReadInt32();
                        instance.buildingLevel = num1;
                        instance.buildingLevelSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf pBBuildingProductionConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(pBBuildingProductionConf, source);
                            instance = pBBuildingProductionConf;
                        }
                        // When cost already holds entries, the rewards read below are added after
                        // them, so reading into an existing object extends its list instead of
                        // replacing it.
                        List<global::com.zenmera.highlordserver.proto.config.PBConfReward> costs = instance.cost;
                        if (costs == null)
                        {
                            costs = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                        }
                        // The current field number, 5 here, is kept so the loop below consumes
                        // only further headers with that same number.
                        num1 = source.FieldNumber;
                        do
                        {
                            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> pBConfRewards = costs;
                            // Each reward is a length-delimited sub-item; the token limits the
                            // nested Read to that reward's bytes, and EndSubItem moves the reader
                            // back to the enclosing message before the next header.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the PBConfReward Read create a fresh reward for
                            // each element rather than merging into a shared one.
                            global::com.zenmera.highlordserver.proto.config.PBConfReward pBConfReward = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            pBConfRewards.Add(pBConfReward);
                        }
                        while (source.TryReadFieldHeader(num1));
                        break;
                    case 6:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf pBBuildingProductionConf1 = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(pBBuildingProductionConf1, source);
                            instance = pBBuildingProductionConf1;
                        }
                        num1 = source.ReadInt32();
                        instance.useTime = num1;
                        instance.useTimeSpecified = true;
                        break;
                    // Unrecognised field numbers are not discarded but stored as extension data on
                    // the instance, which is what Write re-emits through AppendExtensionData.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf productionConf1 = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                            ProtoReader.NoteObject(productionConf1, source);
                            instance = productionConf1;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message, with no fields at all, still yields a new registered object rather
            // than null, so callers can rely on a non-null result.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf pBBuildingProductionConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingProductionConf();
                ProtoReader.NoteObject(pBBuildingProductionConf, source);
                instance = pBBuildingProductionConf;
            }
            return instance;
        }

        /// <summary>
        /// Writes an upgrade config as fields 1 to 11: integer levels and cost first, then four
        /// optional strings, then sellGold and produceSoldierCount. The numbering differs from the
        /// production config, where cost is field 5 rather than 3.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf), instance.GetType());
            }
            if (instance.levelSpecified)
            {
                int num = instance.level;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.castleLevelSpecified)
            {
                int num = instance.castleLevel;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Cost is field 3 in this message; as in the production config each PBConfReward
            // becomes its own length-delimited field, here with tag (3 << 3) | 2 = 26.
            if (instance.cost != null)
            {
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = instance.cost;
                foreach (global::com.zenmera.highlordserver.proto.config.PBConfReward item in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (instance.useTimeSpecified)
            {
                int num = instance.useTime;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.userLevelSpecified)
            {
                int num = instance.userLevel;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // A string needs both its Specified flag and a non-null value; a flagged but null
            // string writes nothing, so reading the result into a fresh object leaves that field
            // unspecified.
            if (instance.modelSpecified)
            {
                string str = instance.model;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    // WriteString emits the byte length of the UTF-8 text as a varint followed by
                    // the text itself.
                    ProtoWriter.WriteString(str, dest);
                }
            }
            if (instance.textureSpecified)
            {
                string str1 = instance.texture;
                if (str1 != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(str1, dest);
                }
            }
            if (instance.effectSpecified)
            {
                string str2 = instance.effect;
                if (str2 != null)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    ProtoWriter.WriteString(str2, dest);
                }
            }
            if (instance.iconSpecified)
            {
                string str3 = instance.icon;
                if (str3 != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    ProtoWriter.WriteString(str3, dest);
                }
            }
            // Field 10 with the Variant wire type gives tag (10 << 3) | 0 = 80, still a single
            // byte because it is below 128; a field number of 16 or more would need two tag bytes.
            if (instance.sellGoldSpecified)
            {
                int num = instance.sellGold;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.produceSoldierCountSpecified)
            {
                int num = instance.produceSoldierCount;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Extension data kept from an earlier Read follows field 11, after all known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Follows the same read pattern as the production config, merging into instance when one
        /// is passed; integer fields 1, 2, 4, 5, 10 and 11 and string fields 6 to 9 each set their
        /// Specified flag when read.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf Read(global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf level = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(level, source);
                            instance = level;
                        }
                        int num1 = source.ReadInt32();
                        instance.level = num1;
                        instance.levelSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf castleLevel = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(castleLevel, source);
                            instance = castleLevel;
                        }
                        num1 = source.ReadInt32();
                        instance.castleLevel = num1;
                        instance.castleLevelSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf, source);
                            instance = pBBuildingUpgradeConf;
                        }
                        List<global::com.zenmera.highlordserver.proto.config.PBConfReward> costs = instance.cost;
                        if (costs == null)
                        {
                            costs = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                        }
                        // Keeps field number 3 so the do-while collects consecutive cost entries;
                        // a later, non-adjacent run of field 3 re-enters this case through the
                        // outer loop.
                        num1 = source.FieldNumber;
                        do
                        {
                            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> pBConfRewards = costs;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.config.PBConfReward pBConfReward = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            pBConfRewards.Add(pBConfReward);
                        }
                        while (source.TryReadFieldHeader(num1));
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf1 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf1, source);
                            instance = pBBuildingUpgradeConf1;
                        }
                        num1 = source.ReadInt32();
                        instance.useTime = num1;
                        instance.useTimeSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf2 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf2, source);
                            instance = pBBuildingUpgradeConf2;
                        }
                        num1 = source.ReadInt32();
                        instance.userLevel = num1;
                        instance.userLevelSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf3 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf3, source);
                            instance = pBBuildingUpgradeConf3;
                        }
                        // ReadString reads the varint length prefix and decodes that many bytes as
                        // UTF-8.
                        string str = source.ReadString();
                        if (null != str)
                        {
                            instance.model = str;
                        }
                        // The flag is set even when ReadString gives null, in which case the
                        // previous model value is left unchanged; texture, effect and icon below
                        // behave the same way.
                        instance.modelSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf4 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf4, source);
                            instance = pBBuildingUpgradeConf4;
                        }
                        str = source.ReadString();
                        if (null != str)
                        {
                            instance.texture = str;
                        }
                        instance.textureSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf5 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf5, source);
                            instance = pBBuildingUpgradeConf5;
                        }
                        str = source.ReadString();
                        if (null != str)
                        {
                            instance.effect = str;
                        }
                        instance.effectSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf6 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf6, source);
                            instance = pBBuildingUpgradeConf6;
                        }
                        str = source.ReadString();
                        if (null != str)
                        {
                            instance.icon = str;
                        }
                        instance.iconSpecified = true;
                        break;
                    case 10:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf buildingUpgradeConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(buildingUpgradeConf, source);
                            instance = buildingUpgradeConf;
                        }
                        num1 = source.ReadInt32();
                        instance.sellGold = num1;
                        instance.sellGoldSpecified = true;
                        break;
                    case 11:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf7 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(pBBuildingUpgradeConf7, source);
                            instance = pBBuildingUpgradeConf7;
                        }
                        num1 = source.ReadInt32();
                        instance.produceSoldierCount = num1;
                        instance.produceSoldierCountSpecified = true;
                        break;
                    // Unknown fields are held on the instance as extension data, so Write can
                    // re-emit them after field 11.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf buildingUpgradeConf1 = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                            ProtoReader.NoteObject(buildingUpgradeConf1, source);
                            instance = buildingUpgradeConf1;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Guarantees a non-null upgrade config even for an empty message, matching the
            // production config Read.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf pBBuildingUpgradeConf = new global::com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf();
                ProtoReader.NoteObject(pBBuildingUpgradeConf, source);
                instance = pBBuildingUpgradeConf;
            }
            return instance;
        }

        /// <summary>
        /// Writes a castle wall config with two integer fields, level as field 1 and wallCount as
        /// field 2, followed by any retained extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBCastleWallConf instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBCastleWallConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBCastleWallConf), instance.GetType());
            }
            // Flag gating works as elsewhere: level 0 with levelSpecified true still writes tag 8
            // and a single 0x00 byte, two bytes in total.
            if (instance.levelSpecified)
            {
                int num = instance.level;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.wallCountSpecified)
            {
                int num = instance.wallCount;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads level and wallCount into instance, creating it on the first field or, for an empty
        /// message, at the end; a repeated field number overwrites the earlier value.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBCastleWallConf Read(global::com.zenmera.highlordserver.proto.config.PBCastleWallConf instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBCastleWallConf level = new global::com.zenmera.highlordserver.proto.config.PBCastleWallConf();
                            ProtoReader.NoteObject(level, source);
                            instance = level;
                        }
                        // ReadInt32 decodes a varint; a negative value written by WriteInt32 spans
                        // ten bytes on the wire but still reads back as the same negative int.
                        int num1 = source.ReadInt32();
                        instance.level = num1;
                        instance.levelSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBCastleWallConf pBCastleWallConf = new global::com.zenmera.highlordserver.proto.config.PBCastleWallConf();
                            ProtoReader.NoteObject(pBCastleWallConf, source);
                            instance = pBCastleWallConf;
                        }
                        num1 = source.ReadInt32();
                        instance.wallCount = num1;
                        instance.wallCountSpecified = true;
                        break;
                    // Any field other than 1 or 2 goes to extension data, so input carrying extra
                    // fields still loads and those fields are written again by Write.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBCastleWallConf castleWallConf = new global::com.zenmera.highlordserver.proto.config.PBCastleWallConf();
                            ProtoReader.NoteObject(castleWallConf, source);
                            instance = castleWallConf;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Empty input yields a fresh registered instance, as in the other two Read methods.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.config.PBCastleWallConf pBCastleWallConf = new global::com.zenmera.highlordserver.proto.config.PBCastleWallConf();
                ProtoReader.NoteObject(pBCastleWallConf, source);
                instance = pBCastleWallConf;
            }
            return instance;
        }
    }
}
