/*
 * Hand-written protobuf-net serialization inside a TypeModel: PBParamsConfig, PBPowerRankConf and
 * the PBRace enum each get a Write and a Read, and PBRaidConf gets a Write. Each Write emits a
 * field header and then the value for every member whose Specified flag is set, with tags in
 * ascending order. Each Write ends by writing back any unknown fields held as extension data. Each
 * message Read loops over field headers until the reader reports none, creates the target object
 * on first need and registers it with NoteObject. Unknown tags are kept as extension data on that
 * object.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes fields 1 to 11 as varint int32 values and field 12 as a fixed 32-bit float. A
        /// member whose Specified flag is false is left out entirely, so a reader sees no tag at
        /// all rather than a zero. For example, init_gold = 300 with its flag set produces header
        /// byte 0x08 (tag 1 shifted left three bits, wire type 0), followed by the varint bytes
        /// 0xAC 0x02.
        /// </summary>
        private static void Write(PBParamsConfig obj, ProtoWriter writer) {
            // Only the exact type is accepted. A derived instance could carry members these tags
            // cannot describe, so ThrowUnexpectedSubtype stops the write instead of emitting a
            // partial message. obj must not be null, because GetType is called on it first.
            if ((object)((object)obj).GetType() != (object)typeof(PBParamsConfig))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBParamsConfig), ((object)obj).GetType());
            // The Specified flag, not the value, decides whether a field is present. A set flag
            // with a value of 0 still writes tag 1 followed by a single zero byte.
            if (obj.init_goldSpecified)
            {
                int val = obj.init_gold;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A negative int32 is sign-extended in the protobuf varint encoding, so a value
                // such as -1 takes ten bytes after the header.
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.init_mojoSpecified)
            {
                int val = obj.init_mojo;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.init_xpSpecified)
            {
                int val = obj.init_xp;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.default_workersSpecified)
            {
                int val = obj.default_workers;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.daily_recruit_countSpecified)
            {
                int val = obj.daily_recruit_count;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.custom_recruit_intervalSpecified)
            {
                int val = obj.custom_recruit_interval;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.excellent_recruit_intervalSpecified)
            {
                int val = obj.excellent_recruit_interval;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.elite_recruit_intervalSpecified)
            {
                int val = obj.elite_recruit_interval;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.custom_recruit_mojoSpecified)
            {
                int val = obj.custom_recruit_mojo;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.excellent_recruit_mojoSpecified)
            {
                int val = obj.excellent_recruit_mojo;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.elite_recruit_mojoSpecified)
            {
                int val = obj.elite_recruit_mojo;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.promote_xp_discountSpecified)
            {
                float val = obj.promote_xp_discount;
                // Fixed32 rather than Variant is used here, so the float always takes four
                // little-endian bytes after header byte 0x65, which is (12 << 3) | 5. The wire
                // type in the header must match the WriteSingle encoding, or a reader will
                // misparse everything after this field.
                ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            // Unknown fields captured by an earlier Read are written back after the known tags.
            // This lets data under tags this code does not know survive a read followed by a
            // write.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Fills obj from the reader's current message, or fills a new PBParamsConfig when obj is
        /// null. When obj is passed in, only fields present in the stream are overwritten and get
        /// their Specified flags set; absent fields keep their earlier values.
        /// </summary>
        private static PBParamsConfig Read(PBParamsConfig obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each case
            // consumes exactly one field value, so the next header read starts at the right byte.
            // Fields may arrive in any order, and a repeated tag overwrites the earlier value.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    // A tag this switch does not know is not dropped; it is stored as extension
                    // data on the object. That is why the object must exist before
                    // AppendExtensionData is called.
                    default:
                        // This lazy creation is repeated in every case: the new instance is
                        // registered with the reader through NoteObject before any value is read
                        // into it.
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num1 = reader.ReadInt32();
                        obj.init_gold = num1;
                        obj.init_goldSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num2 = reader.ReadInt32();
                        obj.init_mojo = num2;
                        obj.init_mojoSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num3 = reader.ReadInt32();
                        obj.init_xp = num3;
                        obj.init_xpSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num4 = reader.ReadInt32();
                        obj.default_workers = num4;
                        obj.default_workersSpecified = true;
                        continue;
                    case 5:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num5 = reader.ReadInt32();
                        obj.daily_recruit_count = num5;
                        obj.daily_recruit_countSpecified = true;
                        continue;
                    case 6:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num6 = reader.ReadInt32();
                        obj.custom_recruit_interval = num6;
                        obj.custom_recruit_intervalSpecified = true;
                        continue;
                    case 7:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num7 = reader.ReadInt32();
                        obj.excellent_recruit_interval = num7;
                        obj.excellent_recruit_intervalSpecified = true;
                        continue;
                    case 8:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num8 = reader.ReadInt32();
                        obj.elite_recruit_interval = num8;
                        obj.elite_recruit_intervalSpecified = true;
                        continue;
                    case 9:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num9 = reader.ReadInt32();
                        obj.custom_recruit_mojo = num9;
                        obj.custom_recruit_mojoSpecified = true;
                        continue;
                    case 10:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num10 = reader.ReadInt32();
                        obj.excellent_recruit_mojo = num10;
                        obj.excellent_recruit_mojoSpecified = true;
                        continue;
                    case 11:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        int num11 = reader.ReadInt32();
                        obj.elite_recruit_mojo = num11;
                        obj.elite_recruit_mojoSpecified = true;
                        continue;
                    case 12:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
                        // ReadSingle matches the Fixed32 encoding that Write uses for tag 12.
                        float num12 = reader.ReadSingle();
                        obj.promote_xp_discount = num12;
                        obj.promote_xp_discountSpecified = true;
                        continue;
                }
            // An empty message yields no headers at all, so without this step a null obj would be
            // returned. Instead the caller always gets an instance, here with every Specified flag
            // false.
            if (obj == null)
                ProtoReader.NoteObject((object)(obj = new PBParamsConfig()), reader);
            return obj;
        }

        /// <summary>
        /// PBPowerRankConf holds only floats, all sent as Fixed32. There are nine scalar members
        /// under tags 1 to 6 and 8 to 10, and two lists under tags 7 and 11.
        /// </summary>
        private static void Write(PBPowerRankConf obj, ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBPowerRankConf))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBPowerRankConf), ((object)obj).GetType());
            if (obj.userLvFSpecified)
            {
                float val = obj.userLvF;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.heroBaseSpecified)
            {
                float val = obj.heroBase;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.heroLvFSpecified)
            {
                float val = obj.heroLvF;
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.equipQualityFSpecified)
            {
                float val = obj.equipQualityF;
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.equipLvFSpecified)
            {
                float val = obj.equipLvF;
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.starGradeFSpecified)
            {
                float val = obj.starGradeF;
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            // Lists have no Specified flag, so a null list and an empty list both write nothing.
            // Each element is written unpacked with its own header, so three floats cost three
            // one-byte headers plus twelve bytes.
            if (obj.skillF != null)
            {
                List<float>.Enumerator enumerator = obj.skillF.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    float val = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            if (obj.gemFSpecified)
            {
                float val = obj.gemF;
                ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.artQualityFSpecified)
            {
                float val = obj.artQualityF;
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (obj.artLvFSpecified)
            {
                float val = obj.artLvF;
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            // compositeF uses the same unpacked layout under tag 11, placed after tag 10 so tags
            // still go out in ascending order.
            if (obj.compositeF != null)
            {
                List<float>.Enumerator enumerator = obj.compositeF.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    float val = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            // As in the PBParamsConfig writer, unknown fields are written last.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Uses the same lazy creation and extension handling as the PBParamsConfig reader. The two
        /// list tags accept either encoding of repeated floats.
        /// </summary>
        private static PBPowerRankConf Read(PBPowerRankConf obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num1 = reader.ReadSingle();
                        obj.userLvF = num1;
                        obj.userLvFSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num2 = reader.ReadSingle();
                        obj.heroBase = num2;
                        obj.heroBaseSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num3 = reader.ReadSingle();
                        obj.heroLvF = num3;
                        obj.heroLvFSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num4 = reader.ReadSingle();
                        obj.equipQualityF = num4;
                        obj.equipQualityFSpecified = true;
                        continue;
                    case 5:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num5 = reader.ReadSingle();
                        obj.equipLvF = num5;
                        obj.equipLvFSpecified = true;
                        continue;
                    case 6:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num6 = reader.ReadSingle();
                        obj.starGradeF = num6;
                        obj.starGradeFSpecified = true;
                        continue;
                    case 7:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        List<float> list7 = obj.skillF;
                        if (list7 == null)
                            list7 = new List<float>();
                        // A non-String wire type means the unpacked form that Write above
                        // produces, with one float per header. The String wire type means the
                        // packed form: a single length-delimited block of consecutive four-byte
                        // floats.
                        if (reader.WireType != WireType.String)
                        {
                            // The current tag is kept so that TryReadFieldHeader consumes
                            // following headers only while they repeat it. For example, three
                            // consecutive tag-7 entries are all read in this do-while, and the
                            // first different tag is left for the outer loop.
                            int num7 = (int)reader.FieldNumber;
                            do
                            {
                                list7.Add(reader.ReadSingle());
                            } while (reader.TryReadFieldHeader(num7));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // block. HasSubValue stays true while bytes remain, so a block of
                            // length 8 yields two floats. EndSubItem then closes the block and
                            // returns to the enclosing message.
                            SubItemToken token7 = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
                                list7.Add(reader.ReadSingle());
                            ProtoReader.EndSubItem(token7, reader);
                        }
                        continue;
                    case 8:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num8 = reader.ReadSingle();
                        obj.gemF = num8;
                        obj.gemFSpecified = true;
                        continue;
                    case 9:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num9 = reader.ReadSingle();
                        obj.artQualityF = num9;
                        obj.artQualityFSpecified = true;
                        continue;
                    case 10:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        float num10 = reader.ReadSingle();
                        obj.artLvF = num10;
                        obj.artLvFSpecified = true;
                        continue;
                    // Tag 11 repeats the tag 7 logic for compositeF and accepts both the packed
                    // and the unpacked form.
                    case 11:
                        if (obj == null)
                            ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
                        List<float> list11 = obj.compositeF;
                        if (list11 == null)
                            list11 = new List<float>();
                        if (reader.WireType != WireType.String)
                        {
                            int num7 = (int)reader.FieldNumber;
                            do
                            {
                                list11.Add(reader.ReadSingle());
                            } while (reader.TryReadFieldHeader(num7));
                        }
                        else
                        {
                            SubItemToken token11 = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
                                list11.Add(reader.ReadSingle());
                            ProtoReader.EndSubItem(token11, reader);
                        }
                        continue;
                }
            // As in the PBParamsConfig reader, an empty message still returns a new instance.
            if (obj == null)
                ProtoReader.NoteObject((object)(obj = new PBPowerRankConf()), reader);
            return obj;
        }

        /// <summary>
        /// Writes a PBRace as field 1 holding its numeric wire value: R_ORC is 0, R_HUMAN is 1 and
        /// R_TROLL is 2.
        /// </summary>
        private static void Write(PBRace val, ProtoWriter writer)
        {
            // The header is written before the value is checked, so an unlisted value is only
            // rejected after tag 1 has already gone to the writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (val == PBRace.R_ORC)
            {
                ProtoWriter.WriteInt32(0, writer);
                return;
            }
            else if (val == PBRace.R_HUMAN)
            {
                ProtoWriter.WriteInt32(1, writer);
                return;
            }
            else if (val == PBRace.R_TROLL)
            {
                ProtoWriter.WriteInt32(2, writer);
                return;
            }
            // Any PBRace value other than the three listed reaches this line, for example a cast
            // integer such as (PBRace)7. ThrowEnumException then stops serialization.
            ProtoWriter.ThrowEnumException(writer, (object)val);
        }

        /// <summary>
        /// Maps a wire integer back to PBRace with the inverse of the Write mapping: 0 gives R_ORC,
        /// 1 gives R_HUMAN and 2 gives R_TROLL. The val argument is not read. No field header is
        /// read here, so the integer must be the next thing in the reader.
        /// </summary>
        private static PBRace Read(PBRace val, ProtoReader reader)
        {
            PBRace result = default(PBRace);
            // The enum travels as a plain varint int32, so this single read consumes the whole
            // value.
            int num1 = reader.ReadInt32();
            if (num1 != 0)
            {
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        // Any other integer, such as 3 or a negative number, goes to
                        // ThrowEnumException rather than being kept as an undefined enum value.
                        reader.ThrowEnumException(typeof(PBRace), num1);
                    }
                    else
                    {
                        result = PBRace.R_TROLL;
                    }
                }
                else
                {
                    result = PBRace.R_HUMAN;
                }
            }
            else
            {
                result = PBRace.R_ORC;
            }
            return result;
        }

        /// <summary>
        /// Writes PBRaidConf with tags in ascending order. Integers go under tags 1, 2, 6, 8 and
        /// 13, string ids under 3, 5, 7, 9, 10, 11 and 14, and nested level configs under tag 12.
        /// No member is written under tag 4.
        /// </summary>
        private static void Write(PBRaidConf obj, ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBRaidConf))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBRaidConf), ((object)obj).GetType());
            if (obj.gidSpecified)
            {
                int val = obj.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.typeSpecified)
            {
                int val = obj.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            // String members need two conditions: the Specified flag and a non-null value. A flag
            // set on a null string writes nothing, not even the header, so a header is never left
            // without its value.
            if (obj.nameIdSpecified)
            {
                string val = obj.nameId;
                if (val != null)
                {
                    // WireType.String is the length-delimited type, and WriteString puts the UTF-8
                    // byte length before the text. A five-character ASCII id therefore takes
                    // header byte 0x1A, a length byte of 5 and five bytes of text.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            // Tag 5 directly follows tag 3 in this writer, since no member is written under tag 4.
            if (obj.openTimeTextIdSpecified)
            {
                string val = obj.openTimeTextId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.staminaCostSpecified)
            {
                int val = obj.staminaCost;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.descriptionIdSpecified)
            {
                string val = obj.descriptionId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.heroIdSpecified)
            {
                int val = obj.heroId;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.easyTextIdSpecified)
            {
                string val = obj.easyTextId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.normalTextIdSpecified)
            {
                string val = obj.normalTextId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.hardTextIdSpecified)
            {
                string val = obj.hardTextId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            // Each PBRaidLevelConf in the list becomes its own length-delimited tag-12 entry, in
            // list order. A null list writes nothing.
            if (obj.levelConfs != null)
            {
                List<PBRaidLevelConf>.Enumerator enumerator = obj.levelConfs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBRaidLevelConf val = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    // StartSubItem opens the nested message, the Write overload for
                    // PBRaidLevelConf fills in its body, and EndSubItem completes the length
                    // prefix. The three calls must stay paired and in this order, or the prefix
                    // will not match the body.
                    SubItemToken intoken = ProtoWriter.StartSubItem((object)val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(intoken, writer);
                }
            }
            // belong comes after the level list because its tag, 13, is higher than the list's
            // tag, 12.
            if (obj.belongSpecified)
            {
                int val = obj.belong;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.textIdSpecified)
            {
                string val = obj.textId;
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            // Extension data is appended last, after tag 14, as in the other writers.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
