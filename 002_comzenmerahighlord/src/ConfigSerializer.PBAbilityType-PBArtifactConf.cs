/*
 * Serializes and deserializes game configuration messages by hand, using protobuf-net's low-level
 * ProtoWriter and ProtoReader, with one static Write or Read overload per message type chosen by
 * the type of the first parameter. Each Write method checks the exact runtime type and writes the
 * known fields in ascending field-number order. A scalar is written only when its Specified flag
 * is set, a string also needs a non-null value, and a list needs a non-null reference; unknown
 * fields kept from earlier reads are appended last. Each Read method loops over field headers
 * until the reader returns 0, creates the target object only when first needed, sets each value
 * together with its Specified flag, and stores unrecognized fields as extension data for a later
 * Write. Nested messages are length-delimited sub-items opened and closed around a recursive call
 * to the element type's overload, and one Read maps raw int32 values onto the ability-type enum.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one ability-type value from the current field. The first parameter only selects
        /// this overload by its type, and its value is never read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBAbilityType Read(com.zenmera.highlordserver.proto.config.PBAbilityType _, global::ProtoBuf.ProtoReader source)
        {
            // The default value is only a placeholder: every case overwrites it and the default
            // branch throws, so a returned value always comes from a matched case.
            com.zenmera.highlordserver.proto.config.PBAbilityType value = default;
            // Enums travel as plain varint int32. Zero is a valid value here, mapped to hp, not
            // a marker for "absent".
            int raw = source.ReadInt32();
            // Worked example: a raw varint of 12 takes case 12 and yields critical, while raw 56
            // or any negative number reaches the default branch. The accepted range is 0 to 55
            // with no gaps, one case per number.
            switch (raw)
            {
                case 0: value = com.zenmera.highlordserver.proto.config.PBAbilityType.hp; break;
                case 1: value = com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp; break;
                case 2: value = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor; break;
                case 3: value = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor; break;
                case 4: value = com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree; break;
                case 5: value = com.zenmera.highlordserver.proto.config.PBAbilityType.attack; break;
                case 6: value = com.zenmera.highlordserver.proto.config.PBAbilityType.ap; break;
                case 7: value = com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical; break;
                case 8: value = com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic; break;
                case 9: value = com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal; break;
                case 10: value = com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp; break;
                case 11: value = com.zenmera.highlordserver.proto.config.PBAbilityType.poison; break;
                case 12: value = com.zenmera.highlordserver.proto.config.PBAbilityType.critical; break;
                case 13: value = com.zenmera.highlordserver.proto.config.PBAbilityType.miss; break;
                case 14: value = com.zenmera.highlordserver.proto.config.PBAbilityType.shoot; break;
                case 15: value = com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity; break;
                case 16: value = com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale; break;
                case 17: value = com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale; break;
                case 18: value = com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale; break;
                case 19: value = com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale; break;
                case 20: value = com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale; break;
                case 21: value = com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale; break;
                case 22: value = com.zenmera.highlordserver.proto.config.PBAbilityType.apScale; break;
                case 23: value = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale; break;
                case 24: value = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale; break;
                case 25: value = com.zenmera.highlordserver.proto.config.PBAbilityType.healScale; break;
                case 26: value = com.zenmera.highlordserver.proto.config.PBAbilityType.energy; break;
                case 27: value = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec; break;
                case 28: value = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill; break;
                case 29: value = com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce; break;
                case 30: value = com.zenmera.highlordserver.proto.config.PBAbilityType.faint; break;
                case 31: value = com.zenmera.highlordserver.proto.config.PBAbilityType.stone; break;
                case 32: value = com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower; break;
                case 33: value = com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower; break;
                case 34: value = com.zenmera.highlordserver.proto.config.PBAbilityType.shield; break;
                case 35: value = com.zenmera.highlordserver.proto.config.PBAbilityType.superShield; break;
                // Cases 36 through 55 map to v0 through v19 in order, so the v-index is the raw
                // value minus 36; raw 40 gives v4.
                case 36: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v0; break;
                case 37: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v1; break;
                case 38: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v2; break;
                case 39: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v3; break;
                case 40: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v4; break;
                case 41: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v5; break;
                case 42: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v6; break;
                case 43: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v7; break;
                case 44: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v8; break;
                case 45: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v9; break;
                case 46: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v10; break;
                case 47: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v11; break;
                case 48: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v12; break;
                case 49: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v13; break;
                case 50: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v14; break;
                case 51: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v15; break;
                case 52: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v16; break;
                case 53: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v17; break;
                case 54: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v18; break;
                case 55: value = com.zenmera.highlordserver.proto.config.PBAbilityType.v19; break;
                // A number with no matching case throws instead of falling back to hp. Config
                // data written with newer ability types cannot be read until their cases are added
                // above.
                default: source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBAbilityType), raw); break;
            }
            return value;
        }
        /// <summary>
        /// Serializes a PVP reward config into dest: the nested rewards as repeated field 1, score
        /// and rank as fields 2 and 3, then any preserved unknown fields. instance must not be
        /// null, because GetType is called on it before anything else.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted. A subclass would carry members this method
            // does not write, so it is rejected with an exception rather than being written
            // partially.
            if (!(instance.GetType() == typeof(com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf), instance.GetType());
            // A null list writes nothing for field 1, exactly like an empty list, so a reader
            // cannot tell the two apart.
            if (instance.allRewards != null)
            {
                foreach (var item in instance.allRewards)
                {
                    // Each reward is its own field-1 entry with wire type String
                    // (length-delimited); its header byte is (1 << 3) | 2 = 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region and returns a token. The nested
                    // Write must run before EndSubItem is called with that same token, which
                    // closes the region and settles its length.
                    var __key = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the Write for the list's element type, so this
                    // recursive call writes the reward's own fields inside the sub-item.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                }
            }
            // Presence comes from the Specified flag, not from the value. A score of 0 with the
            // flag set is written, and a nonzero score with the flag clear is skipped.
            if (instance.scoreSpecified)
            {
                var val = instance.score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Int32 varints sign-extend. A score of 300 takes two bytes, but -1 takes ten, so
                // negative values cost the most space on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.rankSpecified)
            {
                var val = instance.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Writes fields that a Read stored as extension data after all known fields, so
            // unrecognized fields survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of this message or
        /// sub-item. Fields are merged into instance when one is passed in; otherwise an object is
        /// created when first needed. The result is never null, even for an empty message.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf Read(com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the field number of the next field; for example, header byte
            // 16 gives field 2 with a varint wire type.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created at the first field and registered with NoteObject
                        // at once, before any nested read runs, so the reader has it on record as
                        // the object for this message.
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        var list = instance.allRewards;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                        }
                        // Remembers the current field number so the do-while below can keep
                        // consuming adjacent field-1 entries without going back through the
                        // switch.
                        var __fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each reward is a length-delimited sub-message. Passing null makes
                            // the nested Read build a fresh reward, and EndSubItem with the same
                            // token closes the sub-item before the next header is read.
                            var __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var __newItem = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                            list.Add(__newItem);
                        }
                        while (source.TryReadFieldHeader(__fieldNumber));
                        // continue skips the extension-data path below, which exists only for
                        // field numbers that no case handles.
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.score = source.ReadInt32();
                        // Setting the flag after the read lets Write emit score again, even when
                        // the value read was 0.
                        instance.scoreSpecified = true;
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // If rank appears twice, the later value overwrites the earlier one, which
                        // matches protobuf's rule for a repeated singular field.
                        instance.rank = source.ReadInt32();
                        instance.rankSpecified = true;
                        continue;
                }
                // Reached for any field number other than 1 to 3. The object is still created here
                // so that the unknown field has somewhere to be stored.
                if(instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Stores the unknown field's raw bytes on the instance; the matching Write appends
                // them again after the known fields.
                source.AppendExtensionData(instance);
            }
            // An empty message never enters the switch, so the object is created here and the
            // caller gets a new instance rather than null.
            if(instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the nine int32 fields of a shop entry as varint fields 1 to 9, each only when its
        /// Specified flag is set, followed by any preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBArenaShopConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Uses the same exact-type guard as the other Write methods, so it also needs a
            // non-null instance.
            if (!(instance.GetType() == typeof(com.zenmera.highlordserver.proto.config.PBArenaShopConf))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArenaShopConf), instance.GetType());
            if (instance.gidSpecified)
            {
                var val = instance.gid;
                // The header byte for field 1 as a varint is (1 << 3) | 0 = 8. Every field number
                // here is at most 15, so each header fits in one byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.itemGidSpecified)
            {
                var val = instance.itemGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.itemLevelSpecified)
            {
                var val = instance.itemLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.itemCountSpecified)
            {
                var val = instance.itemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.showIdSpecified)
            {
                var val = instance.showId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.scoreCountSpecified)
            {
                var val = instance.scoreCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.userLevelSpecified)
            {
                var val = instance.userLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.dailyQuantitySpecified)
            {
                var val = instance.dailyQuantity;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Fields are written in ascending number order, as protobuf serializers normally do.
            // The Read below accepts them in any order, because it switches on each header as it
            // arrives.
            if (instance.totalQuantitySpecified)
            {
                var val = instance.totalQuantity;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Uses the same lazy-create loop as the reward reader. Each of cases 1 to 9 reads one
        /// int32 and marks it specified, and a field seen twice keeps its last value.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBArenaShopConf Read(com.zenmera.highlordserver.proto.config.PBArenaShopConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadInt32 decodes the ten-byte sign-extended form as well, so a gid
                        // written as -5 reads back as -5.
                        instance.gid = source.ReadInt32();
                        instance.gidSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.itemGid = source.ReadInt32();
                        instance.itemGidSpecified = true;
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.itemLevel = source.ReadInt32();
                        instance.itemLevelSpecified = true;
                        continue;
                    case 4:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.itemCount = source.ReadInt32();
                        instance.itemCountSpecified = true;
                        continue;
                    case 5:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.showId = source.ReadInt32();
                        instance.showIdSpecified = true;
                        continue;
                    case 6:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.scoreCount = source.ReadInt32();
                        instance.scoreCountSpecified = true;
                        continue;
                    case 7:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.userLevel = source.ReadInt32();
                        instance.userLevelSpecified = true;
                        continue;
                    case 8:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyQuantity = source.ReadInt32();
                        instance.dailyQuantitySpecified = true;
                        continue;
                    case 9:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.totalQuantity = source.ReadInt32();
                        instance.totalQuantitySpecified = true;
                        continue;
                }
                // Field numbers outside 1 to 9, such as 10 or higher, fall through to here and are
                // kept as extension data.
                if(instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if(instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBArenaShopConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an attribute entry: attrType as string field 1 and extra as double field 2, each
        /// guarded by its Specified flag, then any preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactAttrConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!(instance.GetType() == typeof(com.zenmera.highlordserver.proto.config.PBArtifactAttrConf))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArtifactAttrConf), instance.GetType());
            if (instance.attrTypeSpecified)
            {
                var val = instance.attrType;
                // default(string) is null, so a string needs both its flag and a non-null value. A
                // null value with the flag set writes nothing, while an empty string is written as
                // a zero-length field.
                if (val != default(string))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.extraSpecified)
            {
                var val = instance.extra;
                // Doubles use wire type Fixed64, which is always eight bytes, with header byte (2
                // << 3) | 1 = 17; 0.5 and 1e300 cost the same.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static com.zenmera.highlordserver.proto.config.PBArtifactAttrConf Read(com.zenmera.highlordserver.proto.config.PBArtifactAttrConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArtifactAttrConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A null result leaves any existing attrType on a passed-in instance
                        // untouched, but the Specified flag below is set either way.
                        var attrType = source.ReadString();
                        if (attrType != null)
                            instance.attrType = attrType;
                        instance.attrTypeSpecified = true;
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBArtifactAttrConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reads the eight-byte value into extra; a later field 2 in the same
                        // message overwrites it.
                        instance.extra = source.ReadDouble();
                        instance.extraSpecified = true;
                        continue;
                }
                if(instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBArtifactAttrConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if(instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBArtifactAttrConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an artifact config. Scalar and string fields are guarded by Specified flags, four
        /// int lists are written one element per header, and two lists of nested messages are
        /// written as sub-items, all in field-number order 1 and 3 to 16.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!(instance.GetType() == typeof(com.zenmera.highlordserver.proto.config.PBArtifactConf))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArtifactConf), instance.GetType());
            if (instance.gidSpecified)
            {
                var val = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Field numbers go from 1 straight to 3, and this method writes no field 2. Field
            // numbers identify fields on the wire, so renumbering would make existing data decode
            // into the wrong fields.
            if (instance.nameIdSpecified)
            {
                var val = instance.nameId;
                if (val != default(string))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.iconSpecified)
            {
                var val = instance.icon;
                if (val != default(string))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.qualitySpecified)
            {
                var val = instance.quality;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.absorbXpSpecified)
            {
                var val = instance.absorbXp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.showLevelSpecified)
            {
                var val = instance.showLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.infoSpecified)
            {
                var val = instance.info;
                if (val != default(string))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Repeated ints are written unpacked. A list [5, 7] becomes header 72, 5, header 72,
            // 7, which is four bytes, and a null list writes nothing.
            if (instance.synthesisFragments != null)
            {
                foreach (var item in instance.synthesisFragments)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            if (instance.levelConfMap != null)
            {
                foreach (var item in instance.levelConfMap)
                {
                    // Each levelConfMap element is a length-delimited sub-message under field 10
                    // with header byte (10 << 3) | 2 = 82; the element type's own Write overload
                    // fills it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    var __key = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                }
            }
            if (instance.buyPriceSpecified)
            {
                var val = instance.buyPrice;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // synConf elements follow the same sub-item pattern under field 12. They are written
            // between buyPrice (11) and type (13), which keeps the output in ascending order.
            if (instance.synConf != null)
            {
                foreach (var item in instance.synConf)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    var __key = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                }
            }
            if (instance.typeSpecified)
            {
                var val = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                // type goes through WriteInt32 like the other scalars, as a plain varint with no
                // enum mapping.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.flopGuideInstance != null)
            {
                foreach (var item in instance.flopGuideInstance)
                {
                    // Headers for fields 14 to 16 are 112, 120 and 128. 128 no longer fits in
                    // seven bits, so each field-16 element below carries a two-byte header.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            if (instance.flopGuideDifficuty != null)
            {
                foreach (var item in instance.flopGuideDifficuty)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            if (instance.makeUpArts != null)
            {
                foreach (var item in instance.makeUpArts)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            // Preserved unknown fields are appended last, after field 16.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
