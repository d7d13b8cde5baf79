/*
 * Encodes and decodes one enum and three configuration messages in the protocol buffer wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader as static overloads on the
 * shared serializer model. Each Write overload emits only the fields whose Specified flag is set,
 * in ascending field-number order, then appends any unknown data kept from an earlier read, so a
 * read-write cycle keeps it. Each Read overload loops over field headers until the reader reports
 * the end of the current message, maps every known number to one property and sets that property's
 * flag. Reward lists are framed as length-prefixed sub-items and handed to the PBConfReward
 * overloads of this class. A message read into an existing instance is merged into it rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using ProtoBuf;
using ProtoBuf.Meta;
namespace com.zenmera.highlord {

    public sealed partial class ConfigSerializer : TypeModel {

        /// <summary>
        /// Encodes a trigger type as field 1 with varint wire type, followed by a fixed wire number
        /// per member: tapToLaunch 0, attackToLaunch 1, passive 2. The numbers are written as
        /// literals rather than cast from the value, so the bytes depend only on which member
        /// matched. For example, passive produces the header byte 0x08 followed by 0x02, two bytes
        /// in all.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBTriggerType value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Matching is by member. An enum variable can hold any int of its underlying type, so
            // a value that equals none of the three members falls through to the default branch.
            switch(value) {
                case global::com.zenmera.highlordserver.proto.config.PBTriggerType.tapToLaunch : ProtoWriter.WriteInt32((int)0, dest); break;
                case global::com.zenmera.highlordserver.proto.config.PBTriggerType.attackToLaunch : ProtoWriter.WriteInt32((int)1, dest); break;
                case global::com.zenmera.highlordserver.proto.config.PBTriggerType.passive : ProtoWriter.WriteInt32((int)2, dest); break;
                // A value outside the three named members, such as one made by casting an
                // arbitrary int, makes the writer throw instead of putting an undefined number on
                // the wire. Nothing after the header is written in that case.
                default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }

        /// <summary>
        /// Decodes the varint that follows a field header into a trigger type. The header itself is
        /// not read here, so the caller must already have consumed it; this method reads only the
        /// number.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBTriggerType Read(global::com.zenmera.highlordserver.proto.config.PBTriggerType value, ProtoReader source)
        {
            // This default is only a starting value. Each accepted number overwrites it, and every
            // other number reaches the throwing default branch before the return.
            global::com.zenmera.highlordserver.proto.config.PBTriggerType result = default(global::com.zenmera.highlordserver.proto.config.PBTriggerType);
            int number = source.ReadInt32();
            // Example: reading 1 yields attackToLaunch. Reading 3 or -1 matches no case and raises
            // the enum exception, which carries the enum type and that number.
            switch(number) {
                case 0 : result = global::com.zenmera.highlordserver.proto.config.PBTriggerType.tapToLaunch; break;
                case 1 : result = global::com.zenmera.highlordserver.proto.config.PBTriggerType.attackToLaunch; break;
                case 2 : result = global::com.zenmera.highlordserver.proto.config.PBTriggerType.passive; break;
                default: source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBTriggerType), number); break;
            }
            return result;
        }

        /// <summary>
        /// Emits the body of a PBUserInitConf: five optional int fields numbered 1 to 5, then zero
        /// or more initSoldier rewards as field 6, then any retained unknown fields. value must be
        /// non-null, because GetType is called on it before anything else.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBUserInitConf value, ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance is rejected with an exception
            // before any byte is written, and a null value fails here with a
            // NullReferenceException.
            if (value.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBUserInitConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBUserInitConf), value.GetType());
            }
            // The Specified flag, not the value, decides whether a field is emitted. A level
            // explicitly set to 0 is still written, while an unset level is omitted and reads back
            // with its flag false. For level 5 the output is 0x08 0x05.
            if (value.levelSpecified)
            {
                int number = value.level;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteInt32 encodes a negative number as a ten-byte varint. A negative value
                // therefore costs more space than a small positive one but still round-trips.
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.cityLevelSpecified)
            {
                int number = value.cityLevel;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.populationSpecified)
            {
                int number = value.population;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // Fields 1 to 5 all use varint wire type, so their one-byte headers are 0x08, 0x10,
            // 0x18, 0x20 and 0x28. Mojo here is 0x20.
            if (value.mojoSpecified)
            {
                int number = value.mojo;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.goldSpecified)
            {
                int number = value.gold;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // A null list and an empty list both write nothing for field 6. After a read, the
            // bytes alone cannot tell the two apart.
            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> rewards = value.initSoldier;
            if (rewards != null)
            {
                // The list's struct enumerator is disposed in finally, so it is released even when
                // a nested reward write throws partway through the list.
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator = rewards.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.config.PBConfReward reward = enumerator.Current;
                        // Each element gets its own header, field 6 with length-delimited wire
                        // type, which is the single byte 0x32. Three soldiers therefore produce
                        // three separate headers rather than one packed block.
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                        // StartSubItem reserves room for the length prefix, and EndSubItem fills
                        // it in once the nested reward is written. Each token must go back to its
                        // matching EndSubItem in nesting order, or the framing of everything
                        // around it breaks.
                        SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                        // Overload resolution sends this call to the PBConfReward writer of this
                        // class, which writes only the reward's own fields inside the frame.
                        Write(reward, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
            // Unknown fields that an earlier Read stored as extension data are written after all
            // the known fields. This lets numbers this encoder does not know survive a read-write
            // cycle.
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads PBUserInitConf fields until ReadFieldHeader returns 0 at the end of the current
        /// message or sub-item. When value is passed in, decoded fields overwrite its members, and
        /// members absent from the stream keep their old values. When value is null, an instance is
        /// created on the first field that arrives.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBUserInitConf Read(global::com.zenmera.highlordserver.proto.config.PBUserInitConf value, ProtoReader source)
        {
            int fieldNumber;
            // Fields are handled in whatever order the stream presents them. If a scalar field
            // appears twice, the later value wins, because each occurrence simply assigns again.
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1 : {
                        // The object is created and registered with NoteObject before any member
                        // is set, so the reader's reference tracking has an instance for this
                        // position. The same null check repeats in every case because any field
                        // may be the first to arrive.
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.level = number;
                        // Setting the flag together with the value is what makes Write emit this
                        // field again later. Reading 0x08 0x00 stores level 0 with levelSpecified
                        // true.
                        value.levelSpecified = true;
                        continue;
                    }
                    case 2 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.cityLevel = number;
                        value.cityLevelSpecified = true;
                        continue;
                    }
                    case 3 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.population = number;
                        value.populationSpecified = true;
                        continue;
                    }
                    case 4 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.mojo = number;
                        value.mojoSpecified = true;
                        continue;
                    }
                    case 5 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.gold = number;
                        value.goldSpecified = true;
                        continue;
                    }
                    case 6 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // When initSoldier already holds a list, new rewards are added after its
                        // existing entries, so reading into a populated object extends the list
                        // rather than replacing it.
                        List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = value.initSoldier;
                        if (list == null) 
                        {
                            list = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                        }
                        // The field number is kept so the loop below can keep consuming headers
                        // that belong to this same repeated field.
                        int repeatedField = source.FieldNumber;
                        // The outer loop has already read the first element's header, so the
                        // do-while reads that element before checking for more. TryReadFieldHeader
                        // consumes the next header only if it is field 6 again. Three adjacent
                        // soldier entries are read in one pass; an entry that comes after another
                        // field re-enters this case and is added in turn.
                        do 
                        {
                            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element starts from null, so no earlier element is handed in to
                            // be merged into.
                            global::com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            // EndSubItem checks that the nested read stopped exactly at the length
                            // recorded by StartSubItem, keeping the reader aligned for the next
                            // header.
                            ProtoReader.EndSubItem(token, source);
                            items.Add(reward);
                        } while(source.TryReadFieldHeader(repeatedField));
                        continue;
                    }
                }
                // Reached only for field numbers that have no case above. The object is created if
                // needed, and the unknown field is consumed into extension data, which keeps the
                // stream aligned and lets Write replay the field.
                if (value == null) 
                {
                    global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
            }
            // A stream with no fields at all, such as a zero-length sub-item, still returns a new
            // instance with every Specified flag false. The method never returns null.
            if (value == null) 
            {
                global::com.zenmera.highlordserver.proto.config.PBUserInitConf created = new global::com.zenmera.highlordserver.proto.config.PBUserInitConf();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Emits PBUserLevelConf: sixteen optional int fields, one optional bool at 14, one
        /// optional string at 18, then the repeated levelUpRewards at 19, each scalar guarded by
        /// its Specified flag. The same exact-type check and trailing extension data apply as in
        /// the PBUserInitConf writer.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBUserLevelConf value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBUserLevelConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBUserLevelConf), value.GetType());
            }
            if (value.userLevelSpecified)
            {
                int number = value.userLevel;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.xpSpecified)
            {
                int number = value.xp;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.staminaSpecified)
            {
                int number = value.stamina;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // The two battle corners are stored as four independent coordinates in fields 4 to 7.
            // Each coordinate has its own flag, so a corner can be written with only one of its
            // coordinates present.
            if (value.battleRightTopXSpecified)
            {
                int number = value.battleRightTopX;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.battleRightTopYSpecified)
            {
                int number = value.battleRightTopY;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.battleLeftDownXSpecified)
            {
                int number = value.battleLeftDownX;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.battleLeftDownYSpecified)
            {
                int number = value.battleLeftDownY;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.activeCountSpecified)
            {
                int number = value.activeCount;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.battleCountSpecified)
            {
                int number = value.battleCount;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.energySpecified)
            {
                int number = value.energy;
                // Field 10 with varint wire type has header value 80, which is still the single
                // byte 0x50.
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.wallHpSpecified)
            {
                int number = value.wallHp;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.rewardStaminaSpecified)
            {
                int number = value.rewardStamina;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.rewardPowerSpecified)
            {
                int number = value.rewardPower;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // WriteBoolean emits 1 for true and 0 for false. An explicitly set false is still
            // written, because the flag decides emission.
            if (value.canSellBuildingSpecified)
            {
                bool flag = value.canSellBuilding;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }
            if (value.heroUpgradeLimitSpecified)
            {
                int number = value.heroUpgradeLimit;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.gemLevelLimitSpecified)
            {
                int number = value.gemLevelLimit;
                // From field 16 upward the header value exceeds 127 and takes two bytes. Field 16
                // with varint wire type encodes as 0x80 0x01.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.equipLevelLimitSpecified)
            {
                int number = value.equipLevelLimit;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // A string is written only when its flag is set and its value is non-null. With the
            // flag set but the text null, nothing is written, and a later read leaves
            // functionIdSpecified false. An empty string is written as a header plus a zero
            // length.
            if (value.functionIdSpecified)
            {
                string text = value.functionId;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> rewards = value.levelUpRewards;
            if (rewards != null)
            {
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator = rewards.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.config.PBConfReward reward = enumerator.Current;
                        // Field 19 with length-delimited wire type has header value 154, the
                        // two-byte varint 0x9A 0x01, repeated once per reward.
                        ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                        Write(reward, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads PBUserLevelConf over field numbers 1 to 19, with the same rules as the
        /// PBUserInitConf reader: lazy creation, merging into an existing instance and keeping
        /// unknown fields. It returns the filled instance, or a new empty one when no field
        /// arrives.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBUserLevelConf Read(global::com.zenmera.highlordserver.proto.config.PBUserLevelConf value, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1 : {
                        if (value == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // ReadInt32 reverses the ten-byte encoding of negative numbers, so a
                        // negative userLevel written by the matching writer comes back unchanged.
                        int number = source.ReadInt32();
                        value.userLevel = number;
                        value.userLevelSpecified = true;
                        continue;
                    }
                    case 2 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.xp = number;
                        value.xpSpecified = true;
                        continue;
                    }
                    case 3 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.stamina = number;
                        value.staminaSpecified = true;
                        continue;
                    }
                    case 4 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        // Each corner coordinate is flagged on its own, matching the writer. A
                        // stream holding only field 4 leaves battleRightTopY unflagged with
                        // whatever value the instance already had.
                        value.battleRightTopX = number;
                        value.battleRightTopXSpecified = true;
                        continue;
                    }
                    case 5 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.battleRightTopY = number;
                        value.battleRightTopYSpecified = true;
                        continue;
                    }
                    case 6 : {
                        if (value == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.battleLeftDownX = number;
                        value.battleLeftDownXSpecified = true;
                        continue;
                    }
                    case 7 : {
                        if (value == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.battleLeftDownY = number;
                        value.battleLeftDownYSpecified = true;
                        continue;
                    }
                    case 8 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.activeCount = number;
                        value.activeCountSpecified = true;
                        continue;
                    }
                    case 9 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.battleCount = number;
                        value.battleCountSpecified = true;
                        continue;
                    }
                    case 10 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.energy = number;
                        value.energySpecified = true;
                        continue;
                    }
                    case 11 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.wallHp = number;
                        value.wallHpSpecified = true;
                        continue;
                    }
                    case 12 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.rewardStamina = number;
                        value.rewardStaminaSpecified = true;
                        continue;
                    }
                    case 13 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.rewardPower = number;
                        value.rewardPowerSpecified = true;
                        continue;
                    }
                    case 14 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // The bool is read from a varint and flagged the same way as the int
                        // fields, so an explicit false read from the stream is remembered as
                        // specified.
                        bool flag = source.ReadBoolean();
                        value.canSellBuilding = flag;
                        value.canSellBuildingSpecified = true;
                        continue;
                    }
                    case 15 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.heroUpgradeLimit = number;
                        value.heroUpgradeLimitSpecified = true;
                        continue;
                    }
                    case 16 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.gemLevelLimit = number;
                        value.gemLevelLimitSpecified = true;
                        continue;
                    }
                    case 17 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        int number = source.ReadInt32();
                        value.equipLevelLimit = number;
                        value.equipLevelLimitSpecified = true;
                        continue;
                    }
                    case 18 : {
                        if (value == null) 
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // If ReadString returns null, the previous functionId stays in place, yet
                        // the flag below is set in both cases. An empty string is stored as it is.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.functionId = text;
                        }
                        value.functionIdSpecified = true;
                        continue;
                    }
                    case 19 : {
                        if (value == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // If a levelUpRewards list already exists, new rewards go after its
                        // entries, so repeated reads into one object accumulate rewards.
                        List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = value.levelUpRewards;
                        if (list == null) 
                        {
                            list = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                        }
                        int repeatedField = source.FieldNumber;
                        // As with initSoldier, adjacent field-19 entries are drained in one pass
                        // by TryReadFieldHeader. Entries split by other fields are picked up on
                        // later passes of the outer loop.
                        do 
                        {
                            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                            ProtoReader.EndSubItem(token, source);
                            items.Add(reward);
                        } while(source.TryReadFieldHeader(repeatedField));
                        continue;
                    }
                }
                // Unknown field numbers land here and are stored as extension data on the
                // instance, created first if no known field has arrived yet.
                if (value == null) 
                {
                    global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
            }
            // An empty message produces a fresh instance rather than null, so callers can always
            // read its flags.
            if (value == null) 
            {
                global::com.zenmera.highlordserver.proto.config.PBUserLevelConf created = new global::com.zenmera.highlordserver.proto.config.PBUserLevelConf();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Emits PBVipConf fields 1 to 20 in ascending order. giftRewards is the repeated field 15,
        /// placed between the price and displayInfo, and retained unknown fields are appended last.
        /// value must be non-null and of the exact type.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBVipConf value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBVipConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBVipConf), value.GetType());
            }
            // vipLevel 3 becomes 0x08 0x03. Every count below follows the same pattern: header,
            // then varint, and only when its flag is set.
            if (value.vipLevelSpecified)
            {
                int number = value.vipLevel;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.diamondCountSpecified)
            {
                int number = value.diamondCount;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.goldenTouchCountSpecified)
            {
                int number = value.goldenTouchCount;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.drumstickCountSpecified)
            {
                int number = value.drumstickCount;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.rumCountSpecified)
            {
                int number = value.rumCount;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.mysteryShopCountSpecified)
            {
                int number = value.mysteryShopCount;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.goldBoxCountSpecified)
            {
                int number = value.goldBoxCount;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.copperBoxCountSpecified)
            {
                int number = value.copperBoxCount;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.lordTrialCountSpecified)
            {
                int number = value.lordTrialCount;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.heroBattleCountSpecified)
            {
                int number = value.heroBattleCount;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.airshipBattleCountSpecified)
            {
                int number = value.airshipBattleCount;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // giftBagName and giftBagNameId are independent fields 12 and 13. Each needs its own
            // flag set and a non-null value, so either can be written without the other.
            if (value.giftBagNameSpecified)
            {
                string text = value.giftBagName;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            if (value.giftBagNameIdSpecified)
            {
                string text = value.giftBagNameId;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            if (value.giftBagPriceSpecified)
            {
                int number = value.giftBagPrice;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // Rewards use field 15 with length-delimited wire type, header value 122, the single
            // byte 0x7A. A null or empty list writes nothing.
            List<global::com.zenmera.highlordserver.proto.config.PBConfReward> rewards = value.giftRewards;
            if (rewards != null)
            {
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator = rewards.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.config.PBConfReward reward = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                        // Each reward is framed on its own, exactly as in the other writers, and
                        // StartSubItem and EndSubItem pair up per element.
                        SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                        Write(reward, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
            // displayInfo is field 16 with length-delimited wire type, header value 130, encoded
            // as 0x82 0x01.
            if (value.displayInfoSpecified)
            {
                string text = value.displayInfo;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            // canSweepRepeatedly is written as 0 or 1 under field 17 whenever its flag is set,
            // including when the value is false.
            if (value.canSweepRepeatedlySpecified)
            {
                bool flag = value.canSweepRepeatedly;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }
            if (value.attackScrollCountSpecified)
            {
                int number = value.attackScrollCount;
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            if (value.xpCheeseCountSpecified)
            {
                int number = value.xpCheeseCount;
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteInt32(number, dest);
            }
            // autoSkill is field 20 with varint wire type, header value 160, encoded as 0xA0 0x01
            // followed by 0 or 1.
            if (value.autoSkillSpecified)
            {
                bool flag = value.autoSkill;
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }
            // Extension data goes after every known field, so unknown numbers kept from a read are
            // replayed after field 20.
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
