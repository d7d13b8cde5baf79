/*
 * Decodes and encodes protobuf wire data for raid and scenario configuration objects, as static
 * overloads on the ConfigSerializer type model. Read rebuilds a PBRaidConf and each
 * PBRaidLevelConf. Write emits PBRaidLevelConf and PBScenarioConf. Reading descends from a raid
 * into its length-delimited level entries, and from each level into its reward entries, handing
 * every nested message to the matching Read overload; writing hands each reward to the Write
 * overload for PBConfReward. Scalar fields are paired with a Specified flag: Read sets it whenever
 * the field appears, and Write emits a field only when it is set. Field numbers a switch does not
 * know are stored as extension data on read and appended after the known fields on write.
 */
namespace com.zenmera.highlord
{
    using System;
    using System.Collections.Generic;
    using com.zenmera.highlordserver.proto.config;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Fills obj from the reader's current message and returns it. obj may be null on entry,
        /// and the instance is created only when first needed, so a caller-supplied object is
        /// filled in place while a null argument gets a fresh one. The result is never null, even
        /// for a message with no fields.
        /// </summary>
        private static PBRaidConf Read(PBRaidConf obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields the next field number, or zero once the current message or
            // sub-item is exhausted, which ends the loop. When this runs as a nested entry, the
            // limit comes from the StartSubItem call made by the caller.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Each case follows the same steps: ensure the object exists, store the value,
                    // and set its Specified flag so Write can tell an explicit zero from an absent
                    // field. Every case ends in continue, so only unmatched field numbers reach
                    // the extension-data step after the switch.
                    case 1:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            // NoteObject registers the newly created instance with the reader
                            // before any value is stored in it.
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 1 arrives as a varint. Its header byte is (1 << 3) | 0 = 8,
                        // followed by the encoded int32 value.
                        obj.gid = reader.ReadInt32();
                        obj.gidSpecified = true;
                        continue;

                    case 2:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.type = reader.ReadInt32();
                        obj.typeSpecified = true;
                        continue;

                    case 3:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string nameId = reader.ReadString();
                        // A null result leaves any value already on obj untouched, but the
                        // Specified flag below is set either way, so a present-but-null read still
                        // counts as specified.
                        if (nameId != null)
                        {
                            obj.nameId = nameId;
                        }
                        obj.nameIdSpecified = true;
                        continue;

                    // There is no case for field 4 in this switch, so a field 4 in the input falls
                    // through to AppendExtensionData and is kept as unknown data instead of being
                    // dropped.
                    case 5:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string openTimeTextId = reader.ReadString();
                        if (openTimeTextId != null)
                        {
                            obj.openTimeTextId = openTimeTextId;
                        }
                        obj.openTimeTextIdSpecified = true;
                        continue;

                    case 6:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.staminaCost = reader.ReadInt32();
                        obj.staminaCostSpecified = true;
                        continue;

                    case 7:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string descriptionId = reader.ReadString();
                        if (descriptionId != null)
                        {
                            obj.descriptionId = descriptionId;
                        }
                        obj.descriptionIdSpecified = true;
                        continue;

                    case 8:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.heroId = reader.ReadInt32();
                        obj.heroIdSpecified = true;
                        continue;

                    case 9:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string easyTextId = reader.ReadString();
                        if (easyTextId != null)
                        {
                            obj.easyTextId = easyTextId;
                        }
                        obj.easyTextIdSpecified = true;
                        continue;

                    case 10:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string normalTextId = reader.ReadString();
                        if (normalTextId != null)
                        {
                            obj.normalTextId = normalTextId;
                        }
                        obj.normalTextIdSpecified = true;
                        continue;

                    case 11:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string hardTextId = reader.ReadString();
                        if (hardTextId != null)
                        {
                            obj.hardTextId = hardTextId;
                        }
                        obj.hardTextIdSpecified = true;
                        continue;

                    // Field 12 is repeated, and each occurrence is a length-delimited
                    // PBRaidLevelConf. One visit to this case consumes a whole run of consecutive
                    // field-12 entries; for example, three adjacent entries give three passes of
                    // the do-while and one return to the outer loop.
                    case 12:
                        {
                            if (obj == null)
                            {
                                PBRaidConf created = new PBRaidConf();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Starts from the list already on obj, or from a new empty list when
                            // obj has none, and collects this run's entries into it.
                            List<PBRaidLevelConf> levelConfs = obj.levelConfs;
                            if (levelConfs == null)
                            {
                                levelConfs = new List<PBRaidLevelConf>();
                            }
                            // The current field number is captured so that TryReadFieldHeader can
                            // test whether the next header is another entry of the same field.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<PBRaidLevelConf> items = levelConfs;
                                // StartSubItem reads the entry's length prefix and limits the
                                // reader to those bytes. Read is given a null object, so it builds
                                // a fresh level configuration. EndSubItem must follow so the
                                // reader moves past the entry's end; without it, the outer loop
                                // would continue inside the nested bytes.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                PBRaidLevelConf conf = Read(default(PBRaidLevelConf), reader);
                                ProtoReader.EndSubItem(token, reader);
                                items.Add(conf);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            // TryReadFieldHeader consumes the next header only when its number
                            // equals fieldNumber; otherwise it leaves that header for the outer
                            // while loop to read.
                            continue;
                        }
                    case 13:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.belong = reader.ReadInt32();
                        obj.belongSpecified = true;
                        continue;

                    case 14:
                        if (obj == null)
                        {
                            PBRaidConf created = new PBRaidConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string textId = reader.ReadString();
                        if (textId != null)
                        {
                            obj.textId = textId;
                        }
                        obj.textIdSpecified = true;
                        continue;
                }
                // An unmatched field still forces the object into existence, so the extension data
                // has an instance to attach to.
                if (obj == null)
                {
                    PBRaidConf created = new PBRaidConf();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // AppendExtensionData stores the current field's data on obj as extension data,
                // which lets Write reproduce it later.
                reader.AppendExtensionData(obj);
            }
            // Reached directly when the message has no fields at all; the caller then gets a
            // default instance instead of null.
            if (obj == null)
            {
                PBRaidConf created = new PBRaidConf();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Emits a PBRaidLevelConf in ascending field-number order, matching the numbers handled by
        /// the PBRaidLevelConf Read overload. obj must be non-null, because obj.GetType() is called
        /// first. Subclasses are rejected, since this routine knows only the fields declared for
        /// PBRaidLevelConf.
        /// </summary>
        private static void Write(PBRaidLevelConf obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBRaidLevelConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRaidLevelConf), obj.GetType());
            }
            // A field is written only when its Specified flag is set, so a default value that was
            // never marked as present produces no bytes at all.
            if (obj.gidSpecified)
            {
                int gid = obj.gid;
                // Under the protobuf varint encoding, the header for field 1 is the single byte 8.
                // A negative int32 value takes ten bytes on the wire.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            if (obj.minUserLevelSpecified)
            {
                int minUserLevel = obj.minUserLevel;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(minUserLevel, writer);
            }
            if (obj.maxUserLevelSpecified)
            {
                int maxUserLevel = obj.maxUserLevel;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(maxUserLevel, writer);
            }
            if (obj.difficultySpecified)
            {
                int difficulty = obj.difficulty;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(difficulty, writer);
            }
            // String fields need both the flag and a non-null value. A specified but null scene
            // writes nothing, not even the header.
            if (obj.sceneSpecified)
            {
                string scene = obj.scene;
                if (scene != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(scene, writer);
                }
            }
            if (obj.sceneColorSpecified)
            {
                int sceneColor = obj.sceneColor;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sceneColor, writer);
            }
            if (obj.revisionAtkSpecified)
            {
                float revisionAtk = obj.revisionAtk;
                // Floats use the Fixed32 wire type: the header for field 9 is (9 << 3) | 5 = 77,
                // followed by four bytes of IEEE single-precision data.
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(revisionAtk, writer);
            }
            if (obj.revisionHpSpecified)
            {
                float revisionHp = obj.revisionHp;
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(revisionHp, writer);
            }
            // The rewards list has no Specified flag. A null or empty list writes nothing, and
            // each element otherwise gets its own field-11 header, so three rewards produce three
            // separate entries.
            List<PBConfReward> reward = obj.reward;
            if (reward != null)
            {
                foreach (PBConfReward conf in reward)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    // StartSubItem begins the length-delimited body for this reward, and
                    // EndSubItem completes it after the PBConfReward Write overload has emitted
                    // the reward's fields.
                    SubItemToken token = ProtoWriter.StartSubItem(conf, writer);
                    Write(conf, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.playerExpSpecified)
            {
                int playerExp = obj.playerExp;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(playerExp, writer);
            }
            if (obj.heroExpSpecified)
            {
                int heroExp = obj.heroExp;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(heroExp, writer);
            }
            if (obj.wallHpSpecified)
            {
                int wallHp = obj.wallHp;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(wallHp, writer);
            }
            if (obj.monsterIconSpecified)
            {
                string monsterIcon = obj.monsterIcon;
                if (monsterIcon != null)
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    ProtoWriter.WriteString(monsterIcon, writer);
                }
            }
            if (obj.monsterNameSpecified)
            {
                string monsterName = obj.monsterName;
                if (monsterName != null)
                {
                    // 0x10 is field 16, the number the PBRaidLevelConf Read overload maps to
                    // monsterName; the following hex numbers 0x11 through 0x15 are fields 17
                    // through 21.
                    ProtoWriter.WriteFieldHeader(0x10, WireType.String, writer);
                    ProtoWriter.WriteString(monsterName, writer);
                }
            }
            if (obj.sceneDirectionSpecified)
            {
                int sceneDirection = obj.sceneDirection;
                ProtoWriter.WriteFieldHeader(0x11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sceneDirection, writer);
            }
            // Fog colours are written unpacked, with one field-18 varint header per value. For
            // example, three colours give three header-and-value pairs; the PBRaidLevelConf Read
            // overload accepts this form as well as a packed block.
            List<int> fogColors = obj.fogColors;
            if (fogColors != null)
            {
                foreach (int fogColor in fogColors)
                {
                    ProtoWriter.WriteFieldHeader(0x12, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(fogColor, writer);
                }
            }
            if (obj.fogStartSpecified)
            {
                float fogStart = obj.fogStart;
                ProtoWriter.WriteFieldHeader(0x13, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(fogStart, writer);
            }
            if (obj.fogEndSpecified)
            {
                float fogEnd = obj.fogEnd;
                ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(fogEnd, writer);
            }
            if (obj.suggestLevelSpecified)
            {
                int suggestLevel = obj.suggestLevel;
                ProtoWriter.WriteFieldHeader(0x15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(suggestLevel, writer);
            }
            // Extension data collected during reading is appended after all known fields, so
            // unknown fields round-trip through a read followed by a write.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Follows the same lazy-creation and Specified-flag pattern as the PBRaidConf reader. The
        /// switch has no cases for fields 2 and 3, so those numbers end up as extension data, just
        /// like any other unmatched field.
        /// </summary>
        private static PBRaidLevelConf Read(PBRaidLevelConf obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.gid = reader.ReadInt32();
                        obj.gidSpecified = true;
                        continue;

                    case 4:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.minUserLevel = reader.ReadInt32();
                        obj.minUserLevelSpecified = true;
                        continue;

                    case 5:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.maxUserLevel = reader.ReadInt32();
                        obj.maxUserLevelSpecified = true;
                        continue;

                    case 6:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.difficulty = reader.ReadInt32();
                        obj.difficultySpecified = true;
                        continue;

                    case 7:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string scene = reader.ReadString();
                        if (scene != null)
                        {
                            obj.scene = scene;
                        }
                        obj.sceneSpecified = true;
                        continue;

                    case 8:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.sceneColor = reader.ReadInt32();
                        obj.sceneColorSpecified = true;
                        continue;

                    case 9:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadSingle consumes the four Fixed32 bytes that the PBRaidLevelConf
                        // Write overload emits through WriteSingle for fields 9, 10, 19 and 20.
                        obj.revisionAtk = reader.ReadSingle();
                        obj.revisionAtkSpecified = true;
                        continue;

                    case 10:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.revisionHp = reader.ReadSingle();
                        obj.revisionHpSpecified = true;
                        continue;

                    // Reward entries repeat as length-delimited PBConfReward messages. Consecutive
                    // field-11 entries are consumed in one visit, with each body read by the
                    // PBConfReward Read overload inside its own StartSubItem/EndSubItem pair.
                    case 11:
                        {
                            if (obj == null)
                            {
                                PBRaidLevelConf created = new PBRaidLevelConf();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            List<PBConfReward> reward = obj.reward;
                            if (reward == null)
                            {
                                reward = new List<PBConfReward>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<PBConfReward> items = reward;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing default(PBConfReward), which is null, makes the nested
                                // reader create a fresh reward for each entry.
                                PBConfReward item = Read(default(PBConfReward), reader);
                                ProtoReader.EndSubItem(token, reader);
                                items.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 12:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.playerExp = reader.ReadInt32();
                        obj.playerExpSpecified = true;
                        continue;

                    case 13:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.heroExp = reader.ReadInt32();
                        obj.heroExpSpecified = true;
                        continue;

                    case 14:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.wallHp = reader.ReadInt32();
                        obj.wallHpSpecified = true;
                        continue;

                    case 15:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string monsterIcon = reader.ReadString();
                        if (monsterIcon != null)
                        {
                            obj.monsterIcon = monsterIcon;
                        }
                        obj.monsterIconSpecified = true;
                        continue;

                    case 16:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string monsterName = reader.ReadString();
                        if (monsterName != null)
                        {
                            obj.monsterName = monsterName;
                        }
                        obj.monsterNameSpecified = true;
                        continue;

                    case 17:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.sceneDirection = reader.ReadInt32();
                        obj.sceneDirectionSpecified = true;
                        continue;

                    // Field 18 may arrive in two forms: unpacked, as one varint per header, or
                    // packed, as a single length-delimited block of varints. Both forms collect
                    // into the same list.
                    case 18:
                        {
                            if (obj == null)
                            {
                                PBRaidLevelConf created = new PBRaidLevelConf();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            List<int> fogColors = obj.fogColors;
                            if (fogColors == null)
                            {
                                fogColors = new List<int>();
                            }
                            // Any wire type other than String is treated as the unpacked form, and
                            // consecutive field-18 headers are consumed by the do-while, one value
                            // each.
                            if (reader.WireType != WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    fogColors.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // In the packed form, StartSubItem bounds the block. HasSubValue
                                // stays true while bytes remain inside it, so a block holding the
                                // varints 1, 2 and 3 gives three Adds before EndSubItem leaves the
                                // block.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    fogColors.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    case 19:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.fogStart = reader.ReadSingle();
                        obj.fogStartSpecified = true;
                        continue;

                    case 20:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.fogEnd = reader.ReadSingle();
                        obj.fogEndSpecified = true;
                        continue;

                    // 0x15 is field 21, the same number the PBRaidLevelConf Write overload uses
                    // for suggestLevel.
                    case 0x15:
                        if (obj == null)
                        {
                            PBRaidLevelConf created = new PBRaidLevelConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.suggestLevel = reader.ReadInt32();
                        obj.suggestLevelSpecified = true;
                        continue;
                }
                // Every field number outside the switch, including 2 and 3, is stored as extension
                // data on the object.
                if (obj == null)
                {
                    PBRaidLevelConf created = new PBRaidLevelConf();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            // A message with no fields still yields a new default PBRaidLevelConf, so the nested
            // call in the raid reader always receives an object.
            if (obj == null)
            {
                PBRaidLevelConf created = new PBRaidLevelConf();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Emits a PBScenarioConf in ascending field order under the same rules as the level
        /// writer: exact type only, scalars gated by their Specified flag, and strings also
        /// requiring a non-null value. The two enum fields are translated to fixed wire numbers by
        /// explicit switches instead of being cast.
        /// </summary>
        private static void Write(PBScenarioConf obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBScenarioConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBScenarioConf), obj.GetType());
            }
            if (obj.gidSpecified)
            {
                int gid = obj.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            if (obj.gamePointTypeSpecified)
            {
                PBScenarioConf.PBGamePointType gamePointType = obj.gamePointType;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Only GP1x6x12 has a wire value, 0. Any other value, including an integer cast to
                // the enum, reaches ThrowEnumException, so serialization stops rather than writing
                // an unmapped number; the field header has already been written by then.
                switch (gamePointType)
                {
                    case PBScenarioConf.PBGamePointType.GP1x6x12:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, gamePointType);
                        break;
                }
            }
            if (obj.timePointTypeSpecified)
            {
                int timePointType = obj.timePointType;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(timePointType, writer);
            }
            if (obj.gamePointSpecified)
            {
                int gamePoint = obj.gamePoint;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gamePoint, writer);
            }
            if (obj.serialNumberSpecified)
            {
                int serialNumber = obj.serialNumber;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serialNumber, writer);
            }
            if (obj.interlocutorTypeSpecified)
            {
                PBScenarioConf.PBInterlocutorType interlocutorType = obj.interlocutorType;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                // The wire numbers are constants in this switch, PLAYER 0, WOLF 1 and ENEMY 2, so
                // they do not depend on the enum's underlying values. Any value outside these
                // three throws.
                switch (interlocutorType)
                {
                    case PBScenarioConf.PBInterlocutorType.PLAYER:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case PBScenarioConf.PBInterlocutorType.WOLF:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case PBScenarioConf.PBInterlocutorType.ENEMY:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, interlocutorType);
                        break;
                }
            }
            if (obj.interlocutorIdSpecified)
            {
                string interlocutorId = obj.interlocutorId;
                if (interlocutorId != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(interlocutorId, writer);
                }
            }
            if (obj.modelSpecified)
            {
                string model = obj.model;
                if (model != null)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(model, writer);
                }
            }
            if (obj.animationTypeSpecified)
            {
                int animationType = obj.animationType;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(animationType, writer);
            }
            if (obj.timelineSpecified)
            {
                float timeline = obj.timeline;
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(timeline, writer);
            }
            if (obj.dialogIdSpecified)
            {
                string dialogId = obj.dialogId;
                if (dialogId != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoWriter.WriteString(dialogId, writer);
                }
            }
            // Position, rotation and scale carry no Specified flag and no length check. Each float
            // is written unpacked as its own Fixed32 entry. A three-value position gives three
            // five-byte entries, each a header byte of (12 << 3) | 5 = 101 plus four data bytes.
            List<float> position = obj.position;
            if (position != null)
            {
                foreach (float positionValue in position)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(positionValue, writer);
                }
            }
            List<float> rotation = obj.rotation;
            if (rotation != null)
            {
                foreach (float rotationValue in rotation)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(rotationValue, writer);
                }
            }
            List<float> scale = obj.scale;
            if (scale != null)
            {
                foreach (float scaleValue in scale)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(scaleValue, writer);
                }
            }
            if (obj.textureSpecified)
            {
                string texture = obj.texture;
                if (texture != null)
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    ProtoWriter.WriteString(texture, writer);
                }
            }
            if (obj.roleIdSpecified)
            {
                int roleId = obj.roleId;
                // Field 0x10 is 16, and its varint header (16 << 3) | 0 = 128 needs two bytes,
                // 0x80 and 0x01. It is the first field in this writer whose header is longer than
                // one byte.
                ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(roleId, writer);
            }
            // Unknown fields kept from an earlier read are written last, after every known field.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
