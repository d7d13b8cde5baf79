/*
 * Readers for PBDifficultyNode and readers and writers for PBEliteInstanceConf and
 * PBEnlargeInstanceConf, turning these configuration messages into protobuf wire format and back
 * as part of the ConfigSerializer type model. Each Write emits fields in ascending field-number
 * order, mostly only when the matching Specified flag is set, and ends by appending any extension
 * data held on the object. Each Read loops over field headers until the reader reports the end of
 * the current message, creating the instance on demand. Unknown field numbers go into extension
 * data, so they survive a read followed by a write. Repeated integer fields are read through
 * ReadInt32List, which accepts both packed and unpacked encodings.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Fills an existing PBDifficultyNode, or a new one when instance is null, from the current
        /// message in reader. Fields 1 and 2 are varint integers, and reading either one also sets
        /// its Specified flag, so a later write of this object will emit that field.
        /// </summary>
        private static PBDifficultyNode Read(PBDifficultyNode instance, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes,
            // which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created only when the first header arrives, and NoteObject
                // registers it with the reader straight away, before any field is assigned.
                if (instance == null)
                {
                    instance = new PBDifficultyNode();
                    ProtoReader.NoteObject(instance, reader);
                }
                switch (field)
                {
                    case 1:
                        instance.difficulty = reader.ReadInt32();
                        instance.difficultySpecified = true;
                        break;
                    case 2:
                        instance.count = reader.ReadInt32();
                        instance.countSpecified = true;
                        break;
                    default:
                        // Any field number not handled above is stored as extension data on the
                        // instance instead of being dropped.
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with no fields at all still produces a new object here, so this method
            // never returns null.
            if (instance == null)
            {
                instance = new PBDifficultyNode();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes fields 1 to 17 in order. A scalar is emitted only when its Specified flag is
        /// true, and a string field also needs a non-null value; a field that fails its check
        /// produces no bytes at all.
        /// </summary>
        private static void Write(PBEliteInstanceConf value, ProtoWriter writer)
        {
            // The runtime type must match exactly: a derived type goes to ThrowUnexpectedSubtype,
            // because this method writes only the fields declared on PBEliteInstanceConf.
            if (value.GetType() != typeof(PBEliteInstanceConf))
            {
                ThrowUnexpectedSubtype(typeof(PBEliteInstanceConf), value.GetType());
            }
            if (value.instanceIdSpecified)
            {
                // A header is the varint of (field number << 3) | wire type, so field 1 with
                // Variant (0) is the single byte 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.instanceId, writer);
            }
            if (value.nameIdSpecified && value.nameId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value.nameId, writer);
            }
            if (value.enterStageSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.enterStage, writer);
            }
            if (value.monsterIconSpecified && value.monsterIcon != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(value.monsterIcon, writer);
            }
            if (value.monsterNameSpecified && value.monsterName != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(value.monsterName, writer);
            }
            if (value.wallHpSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.wallHp, writer);
            }
            if (value.sceneSpecified && value.scene != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(value.scene, writer);
            }
            if (value.sceneColorSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.sceneColor, writer);
            }
            if (value.revisionAtkSpecified)
            {
                // Float fields use Fixed32, four bytes after the header; for field 9 the header is
                // 9 << 3 | 5 = 77.
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.revisionAtk, writer);
            }
            if (value.revisionHpSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.revisionHp, writer);
            }
            if (value.staminaCostSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.staminaCost, writer);
            }
            if (value.playerExpSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.playerExp, writer);
            }
            if (value.heroExpSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.heroExp, writer);
            }
            if (value.goldSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.gold, writer);
            }
            // Each reward is written as its own field-15 entry with header 15 << 3 | 2 = 122.
            // StartSubItem and EndSubItem wrap the nested write in a length prefix, so a reader
            // knows where one reward ends and the next begins. A null list writes nothing.
            List<PBConfReward> rewards = value.reward;
            if (rewards != null)
            {
                foreach (PBConfReward reward in rewards)
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                    Write(reward, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.descriptionIdSpecified && value.descriptionId != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                ProtoWriter.WriteString(value.descriptionId, writer);
            }
            // Written unpacked: every integer gets its own field-17 header, and 17 << 3 | 0 = 136
            // takes two varint bytes (0x88 0x01). The reader side accepts this form as well as the
            // packed one.
            List<int> constrainData = value.constrainData;
            if (constrainData != null)
            {
                foreach (int item in constrainData)
                {
                    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Extension data captured by the default branch of Read is written last, after every
            // known field.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Mirrors the Write above with the same field numbers and wire types. Each case sets the
        /// field's Specified flag, so writing the object back emits that field again.
        /// </summary>
        private static PBEliteInstanceConf Read(PBEliteInstanceConf instance, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new PBEliteInstanceConf();
                    ProtoReader.NoteObject(instance, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        instance.instanceId = reader.ReadInt32();
                        instance.instanceIdSpecified = true;
                        break;
                    case 2:
                        // The Specified flag is set even when ReadString returns null, and in that
                        // case the previous nameId value is kept; the other string fields behave
                        // the same way.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.nameId = text;
                        }
                        instance.nameIdSpecified = true;
                        break;
                    case 3:
                        instance.enterStage = reader.ReadInt32();
                        instance.enterStageSpecified = true;
                        break;
                    case 4:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.monsterIcon = text;
                        }
                        instance.monsterIconSpecified = true;
                        break;
                    case 5:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.monsterName = text;
                        }
                        instance.monsterNameSpecified = true;
                        break;
                    case 6:
                        instance.wallHp = reader.ReadInt32();
                        instance.wallHpSpecified = true;
                        break;
                    case 7:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.scene = text;
                        }
                        instance.sceneSpecified = true;
                        break;
                    case 8:
                        instance.sceneColor = reader.ReadInt32();
                        instance.sceneColorSpecified = true;
                        break;
                    case 9:
                        instance.revisionAtk = reader.ReadSingle();
                        instance.revisionAtkSpecified = true;
                        break;
                    case 10:
                        instance.revisionHp = reader.ReadSingle();
                        instance.revisionHpSpecified = true;
                        break;
                    case 11:
                        instance.staminaCost = reader.ReadInt32();
                        instance.staminaCostSpecified = true;
                        break;
                    case 12:
                        instance.playerExp = reader.ReadInt32();
                        instance.playerExpSpecified = true;
                        break;
                    case 13:
                        instance.heroExp = reader.ReadInt32();
                        instance.heroExpSpecified = true;
                        break;
                    case 14:
                        instance.gold = reader.ReadInt32();
                        instance.goldSpecified = true;
                        break;
                    case 15:
                    {
                        List<PBConfReward> rewards = instance.reward ?? new List<PBConfReward>();
                        // The field number is saved so that the loop keeps reading rewards while
                        // the next header is also field 15. TryReadFieldHeader consumes a header
                        // only when it matches and otherwise leaves it for the outer while. For
                        // example, headers 15, 15, 16 yield two rewards, and then field 16 is
                        // handled by the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null asks the PBConfReward reader for a fresh object. The
                            // surrounding StartSubItem restricts it to that reward's
                            // length-prefixed bytes, so its own header loop stops at the end of
                            // the reward.
                            PBConfReward reward = Read((PBConfReward)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            rewards.Add(reward);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 16:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.descriptionId = text;
                        }
                        instance.descriptionIdSpecified = true;
                        break;
                    case 17:
                        // Field 17 can arrive as separate varint entries or as one packed block;
                        // ReadInt32List reads the wire type and handles either.
                        ReadInt32List(instance.constrainData ?? new List<int>(), reader);
                        break;
                    default:
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new PBEliteInstanceConf();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Fields 1 to 4 are written unconditionally, even when their value is zero, because they
        /// have no Specified flags. Fields 5 onward follow the same rule as the elite writer: a
        /// Specified flag, and a non-null check for strings.
        /// </summary>
        private static void Write(PBEnlargeInstanceConf value, ProtoWriter writer)
        {
            // As in the elite writer, only the exact type is accepted, because fields declared on
            // a subclass would be silently left out.
            if (value.GetType() != typeof(PBEnlargeInstanceConf))
            {
                ThrowUnexpectedSubtype(typeof(PBEnlargeInstanceConf), value.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cityLevel, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.levelIndex, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.minUserLevel, writer);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.wallHp, writer);
            if (value.nameIdSpecified && value.nameId != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(value.nameId, writer);
            }
            if (value.descriptionIdSpecified && value.descriptionId != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(value.descriptionId, writer);
            }
            if (value.mapMasterIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.mapMasterId, writer);
            }
            if (value.uiMasterIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.uiMasterId, writer);
            }
            if (value.sucessHintIDSpecified && value.sucessHintID != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(value.sucessHintID, writer);
            }
            if (value.heroExpSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.heroExp, writer);
            }
            if (value.sceneSpecified && value.scene != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(value.scene, writer);
            }
            if (value.sceneColorSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.sceneColor, writer);
            }
            if (value.sceneDirectionSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.sceneDirection, writer);
            }
            // Field 14 is written unpacked, one header per color, so a list of three colors
            // produces three header-and-value pairs. A null or empty list writes nothing.
            List<int> fogColors = value.fogColors;
            if (fogColors != null)
            {
                foreach (int color in fogColors)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(color, writer);
                }
            }
            if (value.fogStartSpecified)
            {
                // fogStart and fogEnd are floats written as Fixed32 under fields 15 and 16, each
                // only when its Specified flag is set.
                ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.fogStart, writer);
            }
            if (value.fogEndSpecified)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.fogEnd, writer);
            }
            // Unknown fields kept from an earlier read are written back after field 16.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields 1 to 4 are assigned without any flag, matching the writer that always emits them.
        /// If one of them is absent from the stream, the object keeps the value it already had, or
        /// the type's default when the object is newly created.
        /// </summary>
        private static PBEnlargeInstanceConf Read(PBEnlargeInstanceConf instance, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new PBEnlargeInstanceConf();
                    ProtoReader.NoteObject(instance, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        instance.cityLevel = reader.ReadInt32();
                        break;
                    case 2:
                        instance.levelIndex = reader.ReadInt32();
                        break;
                    case 3:
                        instance.minUserLevel = reader.ReadInt32();
                        break;
                    case 4:
                        instance.wallHp = reader.ReadInt32();
                        break;
                    case 5:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.nameId = text;
                        }
                        instance.nameIdSpecified = true;
                        break;
                    case 6:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.descriptionId = text;
                        }
                        instance.descriptionIdSpecified = true;
                        break;
                    case 7:
                        instance.mapMasterId = reader.ReadInt32();
                        instance.mapMasterIdSpecified = true;
                        break;
                    case 8:
                        instance.uiMasterId = reader.ReadInt32();
                        instance.uiMasterIdSpecified = true;
                        break;
                    case 9:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.sucessHintID = text;
                        }
                        instance.sucessHintIDSpecified = true;
                        break;
                    case 10:
                        instance.heroExp = reader.ReadInt32();
                        instance.heroExpSpecified = true;
                        break;
                    case 11:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            instance.scene = text;
                        }
                        instance.sceneSpecified = true;
                        break;
                    case 12:
                        instance.sceneColor = reader.ReadInt32();
                        instance.sceneColorSpecified = true;
                        break;
                    case 13:
                        instance.sceneDirection = reader.ReadInt32();
                        instance.sceneDirectionSpecified = true;
                        break;
                    case 14:
                        // Colors can come as repeated varints or as one packed block, and
                        // ReadInt32List decides which by the wire type.
                        ReadInt32List(instance.fogColors ?? new List<int>(), reader);
                        break;
                    case 15:
                        instance.fogStart = reader.ReadSingle();
                        instance.fogStartSpecified = true;
                        break;
                    case 16:
                        instance.fogEnd = reader.ReadSingle();
                        instance.fogEndSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // As with the other readers, an empty message still yields a non-null object.
            if (instance == null)
            {
                instance = new PBEnlargeInstanceConf();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Appends the values of the repeated integer field whose header was just read to the given
        /// list. The wire type of that header tells which encoding follows; the caller must call
        /// this right after ReadFieldHeader, before any value is consumed.
        /// </summary>
        private static void ReadInt32List(List<int> list, ProtoReader reader)
        {
            // The unpacked form uses a Variant header for every element. The method reads one
            // value and then keeps going while the next header has the same field number; for
            // example, three field-14 entries holding 1, 2 and 3 give three Adds.
            if (reader.WireType != WireType.String)
            {
                int fieldNumber = reader.FieldNumber;
                do
                {
                    list.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                // The packed form is a single length-delimited block of back-to-back varints. For
                // example, header 0x72 (14 << 3 | 2), length 3, then bytes 01 02 03 give 1, 2 and
                // 3. HasSubValue stays true while bytes remain in the block, and EndSubItem
                // returns the reader to the enclosing message.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                {
                    list.Add(reader.ReadInt32());
                }
                ProtoReader.EndSubItem(token, reader);
            }
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
