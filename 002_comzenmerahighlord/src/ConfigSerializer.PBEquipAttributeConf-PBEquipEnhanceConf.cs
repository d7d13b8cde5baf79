/*
 * Converts equipment configuration objects to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads on the
 * ConfigSerializer type model. Each message writer emits scalar fields only when their Specified
 * flag is set and list entries when the list is non-null, in ascending field-number order, and
 * then replays stored extension data. Each message reader loops over field headers, creates its
 * object the first time it needs one, and stores unrecognized fields as extension data so a later
 * Write can emit them again. The PBEquipConf overloads nest attribute and reward messages by
 * calling the matching overloads inside StartSubItem/EndSubItem pairs. A separate pair of
 * overloads maps the PBConfEquipType enum to fixed wire numbers.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes up to three fields: attrType as field 1 (length-delimited), and initValue and
        /// attrGrowth as fields 2 and 3 (each a Fixed64 eight-byte double). For example, with only
        /// initValue = 1.5 specified, the output is tag byte 0x11 ((2 &lt;&lt; 3) | 1) followed by
        /// the eight little-endian bytes of 1.5. The caller must pass a non-null obj because
        /// GetType is called on it first. The PBEquipConf writer calls this overload once per list
        /// entry, between StartSubItem and EndSubItem.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBEquipAttributeConf obj, ProtoBuf.ProtoWriter dest) {
            System.Type type = obj.GetType();
            // Only the exact type is accepted. An instance of a derived type goes to
            // ThrowUnexpectedSubtype instead of being written with this layout, which covers only
            // these three fields.
            if(type != typeof(com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBEquipAttributeConf), type);
            if (obj.attrTypeSpecified)
            {
                string val = (string)obj.attrType;
                // A null string is skipped even when attrTypeSpecified is true, so neither header
                // nor value is written, and case 1 of Read never runs for it.
                if(val != null)
                {
                    // The tag byte 0x0A ((1 << 3) | 2) is followed by the UTF-8 byte length and
                    // then the bytes, so attrType "atk" writes 0x0A 0x03 and then three bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // initValue has no null case, so the flag alone decides whether field 2 appears. A
            // flagged value of 0.0 is still written.
            if (obj.initValueSpecified)
            {
                double val = (double)obj.initValue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            if (obj.attrGrowthSpecified)
            {
                double val = (double)obj.attrGrowth;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            // Emits, after the known fields, any unknown fields that Read stored on the object, so
            // data this code does not model survives a read-then-write round trip. The cast
            // requires the type to implement ProtoBuf.IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData(
            (ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero, which marks the end of the current
        /// message or sub-item. When obj is non-null, incoming fields are merged into it and
        /// overwrite only the scalars that appear. A repeated field keeps its last value: two field
        /// 2 entries of 1.0 and then 2.0 leave initValue = 2.0.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBEquipAttributeConf Read(com.zenmera.highlordserver.proto.config.PBEquipAttributeConf obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
                case 1:
                    
                    // Each case repeats this lazy creation because any field may be the first one
                    // in the stream. NoteObject registers the new instance with the reader before
                    // any value is stored on it.
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipAttributeConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string reader;
                    reader = source.ReadString();
                    // The assignment is guarded against null, yet the Specified flag is set either
                    // way, so a null read keeps the previous attrType while marking the field
                    // present.
                    if(reader != null) obj.attrType = (string)reader;
                    obj.attrTypeSpecified = true;
                    break;
                case 2:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipAttributeConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    double reader2;
                    reader2 = source.ReadDouble();
                    {
                        double tmp = (double)reader2;
                        obj.initValue = tmp; 
                    }
                    obj.initValueSpecified = true;
                    break;
                case 3:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipAttributeConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    double reader3;
                    reader3 = source.ReadDouble();
                    {
                        double tmp = (double)reader3;
                        obj.attrGrowth = tmp; 
                    }
                    obj.attrGrowthSpecified = true;
                    break;
                // Any field number other than 1, 2 or 3 is kept as extension data on the object
                // rather than discarded, which is what lets the matching Write replay it.
                default:
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipAttributeConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
            }
            // An empty message produces no headers, so the loop never runs. When the caller passed
            // null, this check still returns a new registered instance and never null.
            if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipAttributeConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes the equipment record in field-number order 1 and 3 through 22; no field 2 is
        /// written from the object's own members. Scalars need their Specified flag, strings also
        /// need a non-null value, and the five lists (sellCosts, attrList, powerupAttrList,
        /// materialList, heroTypeList) are written entry by entry whenever they are non-null. An
        /// empty list produces no bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBEquipConf obj, ProtoBuf.ProtoWriter dest) {
            // One SubItemToken serves every nested entry. Each StartSubItem result must reach its
            // EndSubItem before the next entry starts, because the token identifies the open entry
            // that EndSubItem closes.
            ProtoBuf.SubItemToken token;
            System.Type type = obj.GetType();
            if(type != typeof(com.zenmera.highlordserver.proto.config.PBEquipConf)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBEquipConf), type);
            if (obj.gidSpecified)
            {
                int val = (int)obj.gid;
                // Int32 values go out as varints: 300 takes two bytes (0xAC 0x02), while any
                // negative value takes ten bytes under the protobuf int32 encoding.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.nameIdSpecified)
            {
                string val = (string)obj.nameId;
                // nameId (field 3), icon (field 4) and information (field 9) follow the same rule
                // as attrType: each is written only when flagged and non-null.
                if(val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.iconSpecified)
            {
                string val = (string)obj.icon;
                if(val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // type is written as a plain int under field 5, so the PBConfEquipType mapping further
            // down is not used on this path.
            if (obj.typeSpecified)
            {
                int val = (int)obj.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.qualitySpecified)
            {
                int val = (int)obj.quality;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> list;
                // Each reward is a separate field 7 entry with its own header and length-delimited
                // body, not one packed block. The PBConfReward overload of Write fills each body.
                // A null list and an empty list both write nothing.
                if((list = obj.sellCosts) != null) { for(int i = 0; i < ((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>)list).Count; i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>)list)[i], dest);
                Write(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>)list)[i], dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }}
            }
            if (obj.gemSlotSpecified)
            {
                int val = (int)obj.gemSlot;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.informationSpecified)
            {
                string val = (string)obj.information;
                if(val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf> list;
                // attrList entries go out as field 10 and powerupAttrList entries as field 16,
                // both through the PBEquipAttributeConf writer, so a reader tells the two lists
                // apart only by field number.
                if((list = obj.attrList) != null) { for(int i = 0; i < ((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list).Count; i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list)[i], dest);
                Write(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list)[i], dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }}
            }
            // enhanceFactor and absorbFactor are written as Fixed64 doubles, which always take
            // eight bytes after the tag, unlike the varint integers around them.
            if (obj.enhanceFactorSpecified)
            {
                double val = (double)obj.enhanceFactor;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            if (obj.absorbFactorSpecified)
            {
                double val = (double)obj.absorbFactor;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            if (obj.smeltFactorSpecified)
            {
                int val = (int)obj.smeltFactor;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.buyPriceSpecified)
            {
                int val = (int)obj.buyPrice;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.distinctionLevelSpecified)
            {
                int val = (int)obj.distinctionLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf> list;
                if((list = obj.powerupAttrList) != null) { for(int i = 0; i < ((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list).Count; i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list)[i], dest);
                Write(((System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>)list)[i], dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }}
            }
            if (obj.powerUpEquipGidSpecified)
            {
                int val = (int)obj.powerUpEquipGid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                System.Collections.Generic.List<int> list;
                // Integer lists are written unpacked, with one header per element. For
                // materialList [5, 7] the bytes are 0x90 0x01 0x05 0x90 0x01 0x07, where 0x90 0x01
                // is the varint of tag (18 << 3) | 0 = 144. Read accepts this form as well as a
                // packed block.
                if((list = obj.materialList) != null) { for(int i = 0; i < ((System.Collections.Generic.List<int>)list).Count; i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                int val = (int)((System.Collections.Generic.List<int>)list)[i];
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }}
            }
            if (obj.decomposeCostSpecified)
            {
                int val = (int)obj.decomposeCost;
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                System.Collections.Generic.List<int> list;
                // heroTypeList uses the same unpacked layout under field 20, whose tag 160 also
                // takes two varint bytes (0xA0 0x01).
                if((list = obj.heroTypeList) != null) { for(int i = 0; i < ((System.Collections.Generic.List<int>)list).Count; i++) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
                int val = (int)((System.Collections.Generic.List<int>)list)[i];
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }}
            }
            if (obj.powerRankBaseSpecified)
            {
                int val = (int)obj.powerRankBase;
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.powerRankIncreaseSpecified)
            {
                int val = (int)obj.powerRankIncrease;
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data stored by Read is appended after field 22. Because Read has no case
            // for field 2, a field 2 from the input also comes back out here.
            ProtoBuf.ProtoWriter.AppendExtensionData(
            (ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Dispatches on field number for the same layout the writer uses. Scalars and strings set
        /// their value and their Specified flag. Message lists read one sub-item per entry through
        /// the nested Read overloads, and integer lists accept both unpacked and packed encodings.
        /// Field 2 and every number above 22 fall to the default case.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBEquipConf Read(com.zenmera.highlordserver.proto.config.PBEquipConf obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The code does not assume any field order. Each header is handled as it arrives, so
            // fields that come out of order or repeat still decode, and scalars keep the last
            // value seen.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
                case 1:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader;
                    // ReadInt32 accepts the ten-byte form that WriteInt32 produces for negative
                    // numbers, so a negative gid written by this serializer reads back unchanged.
                    reader = source.ReadInt32();
                    {
                        int tmp = (int)reader;
                        obj.gid = tmp; 
                    }
                    obj.gidSpecified = true;
                    break;
                case 3:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string reader2;
                    reader2 = source.ReadString();
                    // As in the attribute reader, the Specified flag is set even when the read
                    // returns null.
                    if(reader2 != null) obj.nameId = (string)reader2;
                    obj.nameIdSpecified = true;
                    break;
                case 4:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string reader3;
                    reader3 = source.ReadString();
                    if(reader3 != null) obj.icon = (string)reader3;
                    obj.iconSpecified = true;
                    break;
                case 5:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader4;
                    reader4 = source.ReadInt32();
                    {
                        int tmp = (int)reader4;
                        obj.type = tmp; 
                    }
                    obj.typeSpecified = true;
                    break;
                case 6:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader5;
                    reader5 = source.ReadInt32();
                    {
                        int tmp = (int)reader5;
                        obj.quality = tmp; 
                    }
                    obj.qualitySpecified = true;
                    break;
                case 7:
                {
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> list;
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    if((list = obj.sellCosts) == null) { list = new System.Collections.Generic.List<
                    com.zenmera.highlordserver.proto.config.PBConfReward>(); }
                    {
                        // The do-while drains a run of consecutive field 7 entries in one visit.
                        // The outer loop has already consumed the first header, and
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // number, leaving any other header for the outer loop. Three adjacent
                        // rewards therefore take one pass through this case.
                        int sourceFieldNumber = source.FieldNumber; do {
                            {
                                // StartSubItem limits the reader to this entry's length-delimited
                                // body, so the nested Read stops at its end. EndSubItem then
                                // returns the reader to the enclosing message.
                                ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                com.zenmera.highlordserver.proto.config.PBConfReward reader6;
                                // Passing null makes the nested reader create a new instance for
                                // every entry, so entries never merge into one another.
                                reader6 = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                list.Add((com.zenmera.highlordserver.proto.config.PBConfReward)reader6);
                            }
                        } while(source.TryReadFieldHeader(sourceFieldNumber));
                    }
                    break;
                }
                case 8:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader7;
                    reader7 = source.ReadInt32();
                    {
                        int tmp = (int)reader7;
                        obj.gemSlot = tmp; 
                    }
                    obj.gemSlotSpecified = true;
                    break;
                case 9:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string reader8;
                    reader8 = source.ReadString();
                    if(reader8 != null) obj.information = (string)reader8;
                    obj.informationSpecified = true;
                    break;
                case 10:
                {
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf> list;
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    if((list = obj.attrList) == null) { list = new System.Collections.Generic.List<
                    com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>(); }
                    {
                        // This is the same run-draining loop as in case 7, here for field 10
                        // entries decoded by the PBEquipAttributeConf reader.
                        int sourceFieldNumber = source.FieldNumber; do {
                            {
                                ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                com.zenmera.highlordserver.proto.config.PBEquipAttributeConf reader9;
                                reader9 = Read((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                list.Add((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)reader9);
                            }
                        } while(source.TryReadFieldHeader(sourceFieldNumber));
                    }
                    break;
                }
                case 11:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    double reader10;
                    reader10 = source.ReadDouble();
                    {
                        double tmp = (double)reader10;
                        obj.enhanceFactor = tmp; 
                    }
                    obj.enhanceFactorSpecified = true;
                    break;
                case 12:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    double reader11;
                    reader11 = source.ReadDouble();
                    {
                        double tmp = (double)reader11;
                        obj.absorbFactor = tmp; 
                    }
                    obj.absorbFactorSpecified = true;
                    break;
                case 13:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader12;
                    reader12 = source.ReadInt32();
                    {
                        int tmp = (int)reader12;
                        obj.smeltFactor = tmp; 
                    }
                    obj.smeltFactorSpecified = true;
                    break;
                case 14:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader13;
                    reader13 = source.ReadInt32();
                    {
                        int tmp = (int)reader13;
                        obj.buyPrice = tmp; 
                    }
                    obj.buyPriceSpecified = true;
                    break;
                case 15:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader14;
                    reader14 = source.ReadInt32();
                    {
                        int tmp = (int)reader14;
                        obj.distinctionLevel = tmp; 
                    }
                    obj.distinctionLevelSpecified = true;
                    break;
                case 16:
                {
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipAttributeConf> list;
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    if((list = obj.powerupAttrList) == null) { list = new System.Collections.Generic.List<
                    com.zenmera.highlordserver.proto.config.PBEquipAttributeConf>(); }
                    {
                        // Field 16 entries go through the same attribute reader; only the field
                        // number separates them from attrList entries.
                        int sourceFieldNumber = source.FieldNumber; do {
                            {
                                ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                                com.zenmera.highlordserver.proto.config.PBEquipAttributeConf reader15;
                                reader15 = Read((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                list.Add((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)reader15);
                            }
                        } while(source.TryReadFieldHeader(sourceFieldNumber));
                    }
                    break;
                }
                case 17:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader16;
                    reader16 = source.ReadInt32();
                    {
                        int tmp = (int)reader16;
                        obj.powerUpEquipGid = tmp; 
                    }
                    obj.powerUpEquipGidSpecified = true;
                    break;
                case 18:
                {
                    System.Collections.Generic.List<int> list;
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    if((list = obj.materialList) == null) { list = new System.Collections.Generic.List<
                    int>(); }
                    // The wire type of the header already read decides the encoding. A varint
                    // header means unpacked values, one per header, while a length-delimited
                    // (String) header means a packed block of varints. For [5, 7], both 0x90 0x01
                    // 0x05 0x90 0x01 0x07 and the packed form 0x92 0x01 0x02 0x05 0x07 yield 5 and
                    // then 7.
                    if(source.WireType != ProtoBuf.WireType.String)
                    {
                        int reader17;
                        // The first value belongs to the header the outer loop already read, so it
                        // is read before the loop that looks for further field 18 headers.
                        reader17 = source.ReadInt32();
                        list.Add((int)reader17);
                        int sourceFieldNumber = source.FieldNumber;
                        while (source.TryReadFieldHeader(sourceFieldNumber))
                        {
                            reader17 = source.ReadInt32();
                            list.Add((int)reader17);
                        }
                    }
                    else
                    {
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether the packed block still has bytes left, so an
                        // empty block of length 0 adds nothing.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            int reader17;
                            reader17 = source.ReadInt32();
                            list.Add((int)reader17);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    break;
                }
                case 19:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader18;
                    reader18 = source.ReadInt32();
                    {
                        int tmp = (int)reader18;
                        obj.decomposeCost = tmp; 
                    }
                    obj.decomposeCostSpecified = true;
                    break;
                case 20:
                {
                    System.Collections.Generic.List<int> list;
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    if((list = obj.heroTypeList) == null) { list = new System.Collections.Generic.List<
                    int>(); }
                    // Field 20 accepts the same two encodings as field 18 and handles them the
                    // same way.
                    if(source.WireType != ProtoBuf.WireType.String)
                    {
                        int reader19;
                        reader19 = source.ReadInt32();
                        list.Add((int)reader19);
                        int sourceFieldNumber = source.FieldNumber;
                        while (source.TryReadFieldHeader(sourceFieldNumber))
                        {
                            reader19 = source.ReadInt32();
                            list.Add((int)reader19);
                        }
                    }
                    else
                    {
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            int reader19;
                            reader19 = source.ReadInt32();
                            list.Add((int)reader19);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    break;
                }
                case 21:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader20;
                    reader20 = source.ReadInt32();
                    {
                        int tmp = (int)reader20;
                        obj.powerRankBase = tmp; 
                    }
                    obj.powerRankBaseSpecified = true;
                    break;
                case 22:
                    
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int reader21;
                    reader21 = source.ReadInt32();
                    {
                        int tmp = (int)reader21;
                        obj.powerRankIncrease = tmp; 
                    }
                    obj.powerRankIncreaseSpecified = true;
                    break;
                default:
                    // Even an unknown field forces creation of the object, because the extension
                    // data needs an instance to be stored on.
                    if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
            }
            if(obj == null) { obj = new com.zenmera.highlordserver.proto.config.PBEquipConf(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// The enum maps to explicit wire numbers that are not contiguous: Weapon=1, Hat=2,
        /// Armor=3, Boot=4, HorseArmor=15. Values 5 through 14 are not produced. Any other enum
        /// value is rejected rather than written as its raw integer.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType obj, ProtoBuf.ProtoWriter dest) {
            // The header for field 1 is written before the value is matched, so for an unmapped
            // value ThrowEnumException is reached with the header already in dest.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // For example, HorseArmor writes the header byte 0x08 followed by 0x0F, the varint of
            // 15.
            if (obj == com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Weapon) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Hat) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Armor) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Boot) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.HorseArmor) ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }
        /// <summary>
        /// Reads one varint and maps it back through the same table the writer uses: 1, 2, 3, 4 and
        /// 15 become Weapon, Hat, Armor, Boot and HorseArmor. It reads only the value, so the
        /// caller must have consumed the field header already, whereas the writer writes its own
        /// header.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType Read(com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType value, ProtoBuf.ProtoReader source) {
            // result keeps the enum's default when no case matches and ThrowEnumException returns.
            com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType result = default;
            int token = source.ReadInt32();
            switch (token)
            {
                case 1:
                    result = com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Weapon;
                    break;
                case 2:
                    result = com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Hat;
                    break;
                case 3:
                    result = com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Armor;
                    break;
                case 4:
                    result = com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.Boot;
                    break;
                case 15:
                    result = com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType.HorseArmor;
                    break;
                // Values 5 through 14, 0, negatives and anything above 15 all reach
                // ThrowEnumException together with the raw number.
                default:
                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes five optional int fields numbered 1 through 5 in that order, each as a varint
        /// behind its Specified flag, and then any stored extension data. For equipType = 1,
        /// equipLevel = 20 and the other three unspecified, the output is 0x08 0x01 0x18 0x14. The
        /// caller must pass a non-null obj.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf obj, ProtoBuf.ProtoWriter dest) {
            System.Type type = obj.GetType();
            // As in the other writers, a derived instance goes to ThrowUnexpectedSubtype instead
            // of being written.
            if(type != typeof(com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf), type);
            if (obj.equipTypeSpecified)
            {
                // The plain int cast does not go through the PBConfEquipType mapping, so whatever
                // number equipType holds is written as it is.
                int val = (int)obj.equipType;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.equipQualitySpecified)
            {
                int val = (int)obj.equipQuality;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.equipLevelSpecified)
            {
                int val = (int)obj.equipLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.enhanceGoldSpecified)
            {
                int val = (int)obj.enhanceGold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.returnGoldSpecified)
            {
                int val = (int)obj.returnGold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(
            (ProtoBuf.IExtensible)obj, dest);
        }
    }
}
