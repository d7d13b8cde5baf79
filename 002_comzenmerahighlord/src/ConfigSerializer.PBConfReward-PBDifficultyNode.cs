/*
 * Serializes and deserializes five configuration message types (reward, crusade bonus, daily task,
 * daily task pattern and difficulty node) to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload checks that the object is
 * exactly its declared type. It then emits each present field as a header plus a value in
 * ascending field-number order, and finally appends any unknown fields the object kept. Each Read
 * overload loops over field headers until the reader reports none left, creating the target object
 * lazily and routing unmatched field numbers into extension data. Nested and repeated messages
 * recurse into the matching overload of this class, inside length-prefixed sub-items that are
 * opened before the call and closed after it.
 */
namespace com.zenmera.highlord;

using global::System;
using global::System.Diagnostics;
using global::System.Collections.Generic;
using global::ProtoBuf.Meta;

public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a reward as up to three varint fields. Field 1 is written unconditionally because the
    /// reward has no presence flag for it, so a zero type still goes out. Count and level appear
    /// only when their Specified flags are set. Calling GetType on a null obj throws before
    /// anything is written, and an instance of a subclass throws through ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBConfReward obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBConfReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBConfReward), obj.GetType());
        int num;
        int tmp4;
        int tmp7;
        num = obj.type;
        // A header packs (field << 3) | wire type, so field 1 as a varint is the single byte 0x08.
        // A negative int32 written as a varint takes ten bytes under protobuf encoding.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);;
        if (obj.countSpecified) {
            tmp4 = obj.count;
            // Example: a count of 300 becomes header 0x10 followed by varint bytes 0xAC 0x02. The
            // low seven bits, 44, are sent with the continuation bit set, then 300 >> 7 = 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);;
        }
        if (obj.levelSpecified) {
            tmp7 = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);;
        }
        // Re-emits the fields that Read stored as extension data, so unknown field numbers survive
        // a read-then-write round trip. They follow the known fields whatever their numbers are.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);;
    }
    /// <summary>
    /// Fills value from the current message or sub-item, or builds a new reward when value is null.
    /// ReadFieldHeader returns 0 at the end of the message or at the end of the enclosing sub-item,
    /// and that ends the loop. Fields may arrive in any order, and a repeated field number
    /// overwrites the earlier value.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBConfReward Read(global::com.zenmera.highlordserver.proto.config.PBConfReward value, global::ProtoBuf.ProtoReader source) {
        int tmp;
        while ((tmp = source.ReadFieldHeader()) > 0) switch (tmp) {
            case 1: {
                // The object is created on the first field seen and registered with the reader
                // through NoteObject. Every case repeats this check because any field may come
                // first.
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBConfReward(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp0 = source.ReadInt32();
                // type has no Specified flag, so it is simply assigned. A message without field 1
                // leaves whatever value the constructor set.
                value.type = tmp0;
                continue;
            }
            case 2: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBConfReward(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp3 = source.ReadInt32();
                value.count = tmp3;
                // Setting the flag records presence, so a later Write emits count again even when
                // it is zero.
                value.countSpecified = true;
                continue;
            }
            case 3: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBConfReward(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp6 = source.ReadInt32();
                value.level = tmp6;
                value.levelSpecified = true;
                continue;
            }
            default: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBConfReward(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Any other field number is copied raw into the object's extension data, which
                // Write later appends back out.
                source.AppendExtensionData((global::ProtoBuf.IExtensible)value);;
                continue;
            }
        }
        // Empty input still yields a fresh reward, so passing null in never returns null.
        if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBConfReward(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a crusade bonus in which every field is optional and guarded by its Specified flag.
    /// String fields are also skipped when null, so a set flag on a null string emits nothing.
    /// Integers use varint, the two rates use fixed 32-bit floats and strings are length-delimited.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus), obj.GetType());
        int tmp;
        string tmp3;
        string tmp7;
        int tmp10;
        string tmp15;
        int tmp19;
        int tmp22;
        int tmp25;
        float tmp29;
        float tmp32;
        string tmp35;
        if (obj.gidSpecified) {
            tmp = obj.gid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);;
        }
        if (obj.nameIdSpecified) {
            tmp3 = obj.nameId;
            if (tmp3 != null) {
                // The string header for field 2 is (2 << 3) | 2 = 0x12. It is followed by the
                // UTF-8 byte length as a varint, then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);;
            }
        }
        // Here type is a string in field 3, unlike the integer type of the reward message.
        if (obj.typeSpecified) {
            tmp7 = obj.type;
            if (tmp7 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp7, dest);;
            }
        }
        if (obj.qualitySpecified) {
            tmp10 = obj.quality;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);;
        }
        if (obj.descriptionIdSpecified) {
            tmp15 = obj.descriptionId;
            if (tmp15 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp15, dest);;
            }
        }
        if (obj.lastTimeSpecified) {
            tmp19 = obj.lastTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp19, dest);;
        }
        if (obj.spellIdSpecified) {
            tmp22 = obj.spellId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp22, dest);;
        }
        if (obj.spellLevelSpecified) {
            tmp25 = obj.spellLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp25, dest);;
        }
        if (obj.hpRecoverRateSpecified) {
            tmp29 = obj.hpRecoverRate;
            // Fixed32 stores the float as four little-endian bytes, so its size does not depend on
            // the value. The header for field 9 is (9 << 3) | 5 = 0x4D.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp29, dest);;
        }
        if (obj.energyRecoverRateSpecified) {
            tmp32 = obj.energyRecoverRate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp32, dest);;
        }
        if (obj.iconSpecified) {
            tmp35 = obj.icon;
            if (tmp35 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp35, dest);;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);;
    }
    /// <summary>
    /// Reads the eleven optional fields in any order and sets each Specified flag as its field is
    /// seen. A later Write therefore reproduces exactly the fields that arrived, and fields that
    /// never appeared stay unflagged.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus Read(global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus value, global::ProtoBuf.ProtoReader source) {
        int tmp;
        while ((tmp = source.ReadFieldHeader()) > 0) switch (tmp) {
            case 1: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp0 = source.ReadInt32();
                value.gid = tmp0;
                value.gidSpecified = true;
                continue;
            }
            case 2: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp3 = source.ReadString();
                // If ReadString gives null, nameId keeps its prior value while its flag is still
                // set. Write then skips the field because of its own null check.
                if (tmp3 != null) value.nameId = tmp3;
                value.nameIdSpecified = true;
                continue;
            }
            case 3: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp7 = source.ReadString();
                if (tmp7 != null) value.type = tmp7;
                value.typeSpecified = true;
                continue;
            }
            case 4: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp10 = source.ReadInt32();
                value.quality = tmp10;
                value.qualitySpecified = true;
                continue;
            }
            case 5: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp15 = source.ReadString();
                if (tmp15 != null) value.descriptionId = tmp15;
                value.descriptionIdSpecified = true;
                continue;
            }
            case 6: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp19 = source.ReadInt32();
                value.lastTime = tmp19;
                value.lastTimeSpecified = true;
                continue;
            }
            case 7: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp22 = source.ReadInt32();
                value.spellId = tmp22;
                value.spellIdSpecified = true;
                continue;
            }
            case 8: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp25 = source.ReadInt32();
                value.spellLevel = tmp25;
                value.spellLevelSpecified = true;
                continue;
            }
            case 9: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Reads back the single-precision value that Write stored with the Fixed32 wire
                // type.
                float tmp29 = source.ReadSingle();
                value.hpRecoverRate = tmp29;
                value.hpRecoverRateSpecified = true;
                continue;
            }
            case 10: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                float tmp32 = source.ReadSingle();
                value.energyRecoverRate = tmp32;
                value.energyRecoverRateSpecified = true;
                continue;
            }
            case 11: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp35 = source.ReadString();
                if (tmp35 != null) value.icon = tmp35;
                value.iconSpecified = true;
                continue;
            }
            default: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)value);;
                continue;
            }
        }
        // Applies the same empty-input rule as the reward reader, so a bonus is always returned.
        if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBCrusadeBonus(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Field numbers 2 and 9 are never written here, so the stream jumps from 1 to 3 and from 8 to
    /// 10. rewards and condition have no Specified flags. A non-null list or object is enough for
    /// them to be written, while an empty list writes nothing.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf), obj.GetType());
        int tmp;
        string tmp3;
        bool tmp6;
        int tmp9;
        int tmp12;
        int tmp15;
        string tmp18;
        List<global::com.zenmera.highlordserver.proto.config.PBConfReward> tmp21;
        int tmp22;
        global::ProtoBuf.SubItemToken token;
        int tmp25;
        global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf tmp27;
        string tmp30;
        string tmp33;
        string tmp36;
        // gid is written only when flagged, unlike the unconditional type field of the reward.
        if (obj.gidSpecified) {
            tmp = obj.gid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);;
        }
        if (obj.nameIdSpecified) {
            tmp3 = obj.nameId;
            if (tmp3 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);;
            }
        }
        // canSpeed goes out as a one-byte varint, 0 or 1, after header (4 << 3) | 0 = 0x20.
        if (obj.canSpeedSpecified) {
            tmp6 = obj.canSpeed;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp6, dest);;
        }
        if (obj.unlockLevelSpecified) {
            tmp9 = obj.unlockLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);;
        }
        if (obj.taskLinkSpecified) {
            tmp12 = obj.taskLink;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);;
        }
        if (obj.difficultySpecified) {
            tmp15 = obj.difficulty;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);;
        }
        if (obj.descIdSpecified) {
            tmp18 = obj.descId;
            if (tmp18 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp18, dest);;
            }
        }
        // Each reward is written as its own field-10 record, not as a packed block, with header
        // (10 << 3) | 2 = 0x52. Records keep list order, and a null list writes nothing.
        tmp21 = obj.rewards;
        if (tmp21 != null) {
            tmp22 = 0;
            for (; tmp22 < tmp21.Count; ++tmp22) {
                global::com.zenmera.highlordserver.proto.config.PBConfReward obj0 = tmp21[tmp22];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves a length prefix, and EndSubItem fills it in once the
                // nested Write finishes. The one token variable can be reused because each
                // sub-item is closed before the next one is opened.
                token = global::ProtoBuf.ProtoWriter.StartSubItem((object)obj0, dest);
                com.zenmera.highlord.ConfigSerializer.Write(obj0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);;
            }
        }
        // conditionId is a plain integer in field 11. It is separate from the nested condition in
        // field 12, and one record may carry both.
        if (obj.conditionIdSpecified) {
            tmp25 = obj.conditionId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp25, dest);;
        }
        // condition is written as a nested message whenever it is non-null, with header (12 << 3)
        // | 2 = 0x62.
        tmp27 = obj.condition;
        if (tmp27 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem((object)tmp27, dest);
            // Calls the PBTaskConditionConf overload of Write in this class. Its bytes become the
            // body of the field-12 sub-item.
            com.zenmera.highlord.ConfigSerializer.Write(tmp27, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);;
        }
        if (obj.targetSpecified) {
            tmp30 = obj.target;
            if (tmp30 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp30, dest);;
            }
        }
        if (obj.targetDescSpecified) {
            tmp33 = obj.targetDesc;
            if (tmp33 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp33, dest);;
            }
        }
        if (obj.taskIconSpecified) {
            tmp36 = obj.taskIcon;
            if (tmp36 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp36, dest);;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);;
    }
    /// <summary>
    /// Mirrors the daily-task writer. Headers 2 and 9, like any other unmatched number, fall to the
    /// default case and are kept as extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf Read(global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf value, global::ProtoBuf.ProtoReader source) {
        int tmp;
        while ((tmp = source.ReadFieldHeader()) > 0) switch (tmp) {
            case 1: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp0 = source.ReadInt32();
                value.gid = tmp0;
                value.gidSpecified = true;
                continue;
            }
            case 3: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp3 = source.ReadString();
                if (tmp3 != null) value.nameId = tmp3;
                value.nameIdSpecified = true;
                continue;
            }
            case 4: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                bool tmp6 = source.ReadBoolean();
                value.canSpeed = tmp6;
                value.canSpeedSpecified = true;
                continue;
            }
            case 5: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp9 = source.ReadInt32();
                value.unlockLevel = tmp9;
                value.unlockLevelSpecified = true;
                continue;
            }
            case 6: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp12 = source.ReadInt32();
                value.taskLink = tmp12;
                value.taskLinkSpecified = true;
                continue;
            }
            case 7: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp15 = source.ReadInt32();
                value.difficulty = tmp15;
                value.difficultySpecified = true;
                continue;
            }
            case 8: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp18 = source.ReadString();
                if (tmp18 != null) value.descId = tmp18;
                value.descIdSpecified = true;
                continue;
            }
            case 10: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> tmp21 = value.rewards;
                if (tmp21 == null) tmp21 = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                // Remembers this field number so TryReadFieldHeader consumes the following headers
                // only while they repeat it. A run of consecutive rewards is read in one pass, and
                // the first different header is left for the outer loop.
                int tmp22 = source.FieldNumber;
                do {
                    List<global::com.zenmera.highlordserver.proto.config.PBConfReward> fld = tmp21;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is read with a null seed, so Read builds a fresh reward for
                    // every record. The reward's header loop stops at the record's end because
                    // StartSubItem limits the reader to that length prefix.
                    global::com.zenmera.highlordserver.proto.config.PBConfReward sub = com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    fld.Add(sub);
                } while (source.TryReadFieldHeader(tmp22));
                continue;
            }
            case 11: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp25 = source.ReadInt32();
                value.conditionId = tmp25;
                value.conditionIdSpecified = true;
                continue;
            }
            case 12: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Passing the existing condition to Read makes a second field-12 record fill the
                // same object field by field instead of replacing it, as protobuf specifies for
                // embedded messages.
                global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf tmp27 = value.condition;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf tmp28 = com.zenmera.highlord.ConfigSerializer.Read(tmp27, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf sub = tmp28;
                // The null test keeps any existing condition when the nested Read yields nothing.
                if (sub != null) value.condition = sub;
                continue;
            }
            case 13: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp30 = source.ReadString();
                if (tmp30 != null) value.target = tmp30;
                value.targetSpecified = true;
                continue;
            }
            case 14: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp33 = source.ReadString();
                if (tmp33 != null) value.targetDesc = tmp33;
                value.targetDescSpecified = true;
                continue;
            }
            case 15: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                string tmp36 = source.ReadString();
                if (tmp36 != null) value.taskIcon = tmp36;
                value.taskIconSpecified = true;
                continue;
            }
            default: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)value);;
                continue;
            }
        }
        if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes unlockLevel when flagged, then each difficulty node as its own length-delimited
    /// field-2 record in list order, so the wire order follows the list.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf), obj.GetType());
        int tmp;
        List<global::com.zenmera.highlordserver.proto.config.PBDifficultyNode> tmp3;
        int tmp4;
        global::ProtoBuf.SubItemToken token;
        if (obj.unlockLevelSpecified) {
            tmp = obj.unlockLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);;
        }
        tmp3 = obj.difficultyNodeList;
        if (tmp3 != null) {
            tmp4 = 0;
            for (; tmp4 < tmp3.Count; ++tmp4) {
                global::com.zenmera.highlordserver.proto.config.PBDifficultyNode obj0 = tmp3[tmp4];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem((object)obj0, dest);
                com.zenmera.highlord.ConfigSerializer.Write(obj0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);;
    }
    /// <summary>
    /// Reads unlockLevel and the difficulty nodes. Unknown numbers go to extension data, and an
    /// empty message still produces a fresh pattern object.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf Read(global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf value, global::ProtoBuf.ProtoReader source) {
        int tmp;
        while ((tmp = source.ReadFieldHeader()) > 0) switch (tmp) {
            case 1: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                int tmp0 = source.ReadInt32();
                value.unlockLevel = tmp0;
                value.unlockLevelSpecified = true;
                continue;
            }
            case 2: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                List<global::com.zenmera.highlordserver.proto.config.PBDifficultyNode> tmp3 = value.difficultyNodeList;
                if (tmp3 == null) tmp3 = new List<global::com.zenmera.highlordserver.proto.config.PBDifficultyNode>();
                // Consecutive field-2 headers are drained here by TryReadFieldHeader. If other
                // fields interleave, later nodes come back through this same case.
                int tmp4 = source.FieldNumber;
                do {
                    List<global::com.zenmera.highlordserver.proto.config.PBDifficultyNode> fld = tmp3;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the PBDifficultyNode overload of Read in this class with a null seed,
                    // producing one node per record.
                    global::com.zenmera.highlordserver.proto.config.PBDifficultyNode sub = com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBDifficultyNode)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    fld.Add(sub);
                } while (source.TryReadFieldHeader(tmp4));
                continue;
            }
            default: {
                if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)value);;
                continue;
            }
        }
        if (value == null) { value = new global::com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a difficulty node as up to two varints, each only when its flag is set. Example:
    /// difficulty 3 and count 5 give 08 03 10 05, so inside a pattern the record is 12 04 08 03 10
    /// 05. A node with neither flag and no extension data becomes a zero-length sub-item.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBDifficultyNode obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBDifficultyNode)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBDifficultyNode), obj.GetType());
        int tmp;
        int tmp3;
        if (obj.difficultySpecified) {
            tmp = obj.difficulty;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);;
        }
        if (obj.countSpecified) {
            tmp3 = obj.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);;
        }
        // Any unknown fields the node kept follow its flagged fields, inside the same sub-item
        // length.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);;
    }
}
