/*
 * Converts scenario and scroll configuration objects to and from the protobuf wire format, as part
 * of a hand-written TypeModel. Each Read method loops over field headers, creates the target
 * object on the first field it meets, stores each value and sets its matching Specified flag.
 * Field numbers without a case are kept on the object as extension data instead of being dropped.
 * The Write methods emit only flagged scalars and non-null strings, every element of each list,
 * and each nested synthesis entry as a length-delimited sub-message. Small helpers map the two
 * enums to fixed integers in both directions and throw on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel {
        /// <summary>
        /// Builds or fills a PBScenarioConf from the reader's current message. A caller may pass an
        /// existing instance to fill, or null to get a new one. Each field case first makes sure an
        /// instance exists, then reads exactly one value or one run of list values. Reading stops
        /// when the reader reports no further field in the message. The result is never null, even
        /// for an empty message.
        /// </summary>
        private static PBScenarioConf Read(PBScenarioConf instance, ProtoReader source) {
            int key;
            // ReadFieldHeader returns the next field number, or zero once the current message or
            // sub-item has no bytes left, so each pass through the switch handles one field
            // header.
            while ((key = source.ReadFieldHeader()) > 0) {
                switch (key) {
                    case 1 : {
                        // The object is created on the first field and not before the loop.
                        // NoteObject registers it with the reader before any of its fields are
                        // filled, so the reader's object tracking sees the same reference that is
                        // returned.
                        if (instance == null) {
                            PBScenarioConf val = new PBScenarioConf();
                            ProtoReader.NoteObject(val, source);
                            instance = val;
                        }
                        // If field 1 appears more than once, each read overwrites gid, so the last
                        // value wins. The Specified flag records that the field was present, which
                        // tells a transmitted zero apart from an absent field.
                        instance.gid = source.ReadInt32();
                        instance.gidSpecified = true;
                        break;
                    }
                    case 2 : {
                        if (instance == null) {
                            PBScenarioConf val2 = new PBScenarioConf();
                            ProtoReader.NoteObject(val2, source);
                            instance = val2;
                        }
                        // The game point type arrives as a plain integer. Only 0 maps to GP1x6x12;
                        // a wire value of 1, for example, goes to ThrowEnumException.
                        int num = source.ReadInt32();
                        PBScenarioConf.PBGamePointType value = default(PBScenarioConf.PBGamePointType);
                        switch (num) {
                            case 0 : {
                                value = PBScenarioConf.PBGamePointType.GP1x6x12;
                                break;
                            }
                            default : {
                                source.ThrowEnumException(typeof(PBScenarioConf.PBGamePointType), num);
                                break;
                            }
                        }
                        // This assignment is reached only after a mapped number, because
                        // ThrowEnumException raises an exception in the default branch. The
                        // default(...) starting value is never stored for bad input.
                        instance.gamePointType = value;
                        instance.gamePointTypeSpecified = true;
                        break;
                    }
                    case 3 : {
                        if (instance == null) {
                            PBScenarioConf val3 = new PBScenarioConf();
                            ProtoReader.NoteObject(val3, source);
                            instance = val3;
                        }
                        // Unlike field 2, timePointType is kept as a raw int, so any integer on
                        // the wire is accepted without a range check.
                        instance.timePointType = source.ReadInt32();
                        instance.timePointTypeSpecified = true;
                        break;
                    }
                    case 4 : {
                        if (instance == null) {
                            PBScenarioConf val4 = new PBScenarioConf();
                            ProtoReader.NoteObject(val4, source);
                            instance = val4;
                        }
                        // gamePoint and serialNumber follow the same pattern as gid: read a
                        // varint, overwrite, and flag presence.
                        instance.gamePoint = source.ReadInt32();
                        instance.gamePointSpecified = true;
                        break;
                    }
                    case 5 : {
                        if (instance == null) {
                            PBScenarioConf val5 = new PBScenarioConf();
                            ProtoReader.NoteObject(val5, source);
                            instance = val5;
                        }
                        instance.serialNumber = source.ReadInt32();
                        instance.serialNumberSpecified = true;
                        break;
                    }
                    case 6 : {
                        if (instance == null) {
                            PBScenarioConf val6 = new PBScenarioConf();
                            ProtoReader.NoteObject(val6, source);
                            instance = val6;
                        }
                        int num4 = source.ReadInt32();
                        PBScenarioConf.PBInterlocutorType value2 = default(PBScenarioConf.PBInterlocutorType);
                        // Wire values 0, 1 and 2 map to PLAYER, WOLF and ENEMY. Any other
                        // number throws, so an out-of-range value never reaches the instance.
                        switch (num4) {
                            case 0 : {
                                value2 = PBScenarioConf.PBInterlocutorType.PLAYER;
                                break;
                            }
                            case 1 : {
                                value2 = PBScenarioConf.PBInterlocutorType.WOLF;
                                break;
                            }
                            case 2 : {
                                value2 = PBScenarioConf.PBInterlocutorType.ENEMY;
                                break;
                            }
                            default : {
                                source.ThrowEnumException(typeof(PBScenarioConf.PBInterlocutorType), num4);
                                break;
                            }
                        }
                        // Same rule as field 2: the field and its flag change only after one of
                        // the three numbers matched.
                        instance.interlocutorType = value2;
                        instance.interlocutorTypeSpecified = true;
                        break;
                    }
                    case 7 : {
                        if (instance == null) {
                            PBScenarioConf val8 = new PBScenarioConf();
                            ProtoReader.NoteObject(val8, source);
                            instance = val8;
                        }
                        // If ReadString yields null, interlocutorId keeps whatever it held before,
                        // but interlocutorIdSpecified is still set to true.
                        string str = source.ReadString();
                        if (str != null) {
                            instance.interlocutorId = str;
                        }
                        instance.interlocutorIdSpecified = true;
                        break;
                    }
                    case 8 : {
                        if (instance == null) {
                            PBScenarioConf val9 = new PBScenarioConf();
                            ProtoReader.NoteObject(val9, source);
                            instance = val9;
                        }
                        string str2 = source.ReadString();
                        if (str2 != null) {
                            instance.model = str2;
                        }
                        instance.modelSpecified = true;
                        break;
                    }
                    case 9 : {
                        if (instance == null) {
                            PBScenarioConf val10 = new PBScenarioConf();
                            ProtoReader.NoteObject(val10, source);
                            instance = val10;
                        }
                        // animationType is stored as a raw integer with no mapping or range check.
                        instance.animationType = source.ReadInt32();
                        instance.animationTypeSpecified = true;
                        break;
                    }
                    case 10 : {
                        if (instance == null) {
                            PBScenarioConf val11 = new PBScenarioConf();
                            ProtoReader.NoteObject(val11, source);
                            instance = val11;
                        }
                        // timeline is read as a 32-bit float, which matches the Fixed32 elements
                        // read for the float lists below.
                        instance.timeline = source.ReadSingle();
                        instance.timelineSpecified = true;
                        break;
                    }
                    case 11 : {
                        if (instance == null) {
                            PBScenarioConf val13 = new PBScenarioConf();
                            ProtoReader.NoteObject(val13, source);
                            instance = val13;
                        }
                        string str3 = source.ReadString();
                        if (str3 != null) {
                            instance.dialogId = str3;
                        }
                        instance.dialogIdSpecified = true;
                        break;
                    }
                    case 12 : {
                        if (instance == null) {
                            PBScenarioConf val14 = new PBScenarioConf();
                            ProtoReader.NoteObject(val14, source);
                            instance = val14;
                        }
                        // Field 12 is a repeated float and may arrive in either of two encodings.
                        // The branch on the wire type picks the matching one. When the instance
                        // has no list yet, a new local list receives the values.
                        List<float> position = instance.position;
                        if (position == null) {
                            position = new List<float>();
                        }
                        // Any wire type other than String means the unpacked form: every float
                        // carries its own field-12 header. The do-while reads the value after the
                        // header already consumed, then TryReadFieldHeader takes the next header
                        // only if it is field 12 again. For example, three back-to-back field-12
                        // entries holding 1.0, 2.0 and 3.0 are all appended in this single visit
                        // to the case.
                        if (source.WireType != WireType.String) {
                            int fieldNumber = source.FieldNumber;
                            do {
                                position.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else {
                            // The String wire type means the packed form: one length-prefixed
                            // block of raw Fixed32 floats. StartSubItem limits reading to that
                            // block, HasSubValue stays true while bytes remain in it, and
                            // EndSubItem restores the outer limit. A 12-byte block therefore
                            // yields three floats.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source)) {
                                position.Add(source.ReadSingle());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                    case 13 : {
                        if (instance == null) {
                            PBScenarioConf val15 = new PBScenarioConf();
                            ProtoReader.NoteObject(val15, source);
                            instance = val15;
                        }
                        // rotation uses the same two encodings and the same loops as position,
                        // under field 13.
                        List<float> rotation = instance.rotation;
                        if (rotation == null) {
                            rotation = new List<float>();
                        }
                        if (source.WireType != WireType.String) {
                            int num3 = source.FieldNumber;
                            do {
                                rotation.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(num3));
                        }
                        else {
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source)) {
                                rotation.Add(source.ReadSingle());
                            }
                            ProtoReader.EndSubItem(token2, source);
                        }
                        break;
                    }
                    case 14 : {
                        if (instance == null) {
                            PBScenarioConf val16 = new PBScenarioConf();
                            ProtoReader.NoteObject(val16, source);
                            instance = val16;
                        }
                        // scale repeats the position logic under field 14.
                        List<float> scale = instance.scale;
                        if (scale == null) {
                            scale = new List<float>();
                        }
                        if (source.WireType != WireType.String) {
                            int num5 = source.FieldNumber;
                            do {
                                scale.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(num5));
                        }
                        else {
                            SubItemToken token3 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source)) {
                                scale.Add(source.ReadSingle());
                            }
                            ProtoReader.EndSubItem(token3, source);
                        }
                        break;
                    }
                    case 15 : {
                        if (instance == null) {
                            PBScenarioConf val17 = new PBScenarioConf();
                            ProtoReader.NoteObject(val17, source);
                            instance = val17;
                        }
                        // texture follows the other string fields: a null read leaves the old
                        // value, but the flag is still set.
                        string str4 = source.ReadString();
                        if (str4 != null) {
                            instance.texture = str4;
                        }
                        instance.textureSpecified = true;
                        break;
                    }
                    case 16 : {
                        if (instance == null) {
                            PBScenarioConf val18 = new PBScenarioConf();
                            ProtoReader.NoteObject(val18, source);
                            instance = val18;
                        }
                        // roleId is the last known field number; anything above 16 or otherwise
                        // unlisted goes to the default case.
                        instance.roleId = source.ReadInt32();
                        instance.roleIdSpecified = true;
                        break;
                    }
                    // Unknown field numbers are not skipped and thrown away. AppendExtensionData
                    // keeps their raw bytes on the instance, so data from a newer schema is kept
                    // along with the known fields.
                    default : {
                        if (instance == null) {
                            PBScenarioConf val20 = new PBScenarioConf();
                            ProtoReader.NoteObject(val20, source);
                            instance = val20;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Reached when the message had no fields and the caller passed null. A fresh,
            // registered empty instance is returned so callers never get null back.
            if (instance == null) {
                PBScenarioConf val21 = new PBScenarioConf();
                ProtoReader.NoteObject(val21, source);
                instance = val21;
            }
            return instance;
        }

        /// <summary>
        /// Writes a game point type as a field-1 varint. GP1x6x12 is written as 0, the only number
        /// the Read helpers accept for this enum, so both sides must change together.
        /// </summary>
        private static void Write(PBScenarioConf.PBGamePointType value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case PBScenarioConf.PBGamePointType.GP1x6x12: {
                    ProtoWriter.WriteInt32(0, writer);
                    return;
                }
            }
            // Reached only for a value outside the named member, such as an integer cast to the
            // enum. ThrowEnumException stops the write instead of emitting a number that Read
            // would reject.
            ProtoWriter.ThrowEnumException(writer, value);
        }

        /// <summary>
        /// Reads one varint and maps it to the enum; the result depends only on the wire number,
        /// not on the value argument. 0 gives GP1x6x12 and any other number throws, the same rule
        /// as the inline read in field 2 above.
        /// </summary>
        private static PBScenarioConf.PBGamePointType Read(PBScenarioConf.PBGamePointType value, ProtoReader source) {
            PBScenarioConf.PBGamePointType type = default(PBScenarioConf.PBGamePointType);
            int num = source.ReadInt32();
            switch (num) {
                case 0: {
                    type = PBScenarioConf.PBGamePointType.GP1x6x12;
                    break;
                }
                default: {
                    source.ThrowEnumException(typeof(PBScenarioConf.PBGamePointType), num);
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// Writes an interlocutor type as field 1 using the fixed mapping PLAYER=0, WOLF=1,
        /// ENEMY=2. These numbers must match the Read methods.
        /// </summary>
        private static void Write(PBScenarioConf.PBInterlocutorType value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case PBScenarioConf.PBInterlocutorType.PLAYER: {
                    ProtoWriter.WriteInt32(0, writer);
                    return;
                }
                case PBScenarioConf.PBInterlocutorType.WOLF: {
                    ProtoWriter.WriteInt32(1, writer);
                    return;
                }
                case PBScenarioConf.PBInterlocutorType.ENEMY: {
                    ProtoWriter.WriteInt32(2, writer);
                    return;
                }
            }
            // Reached for any value other than the three listed members, so only 0, 1 or 2 is ever
            // written.
            ProtoWriter.ThrowEnumException(writer, value);
        }

        /// <summary>
        /// Reverse of the writer above: 0, 1 and 2 become PLAYER, WOLF and ENEMY, and any other
        /// number throws. The value argument plays no part in the result.
        /// </summary>
        private static PBScenarioConf.PBInterlocutorType Read(PBScenarioConf.PBInterlocutorType value, ProtoReader source) {
            PBScenarioConf.PBInterlocutorType type = default(PBScenarioConf.PBInterlocutorType);
            int num = source.ReadInt32();
            switch (num) {
                case 0: {
                    type = PBScenarioConf.PBInterlocutorType.PLAYER;
                    break;
                }
                case 1: {
                    type = PBScenarioConf.PBInterlocutorType.WOLF;
                    break;
                }
                case 2: {
                    type = PBScenarioConf.PBInterlocutorType.ENEMY;
                    break;
                }
                default: {
                    source.ThrowEnumException(typeof(PBScenarioConf.PBInterlocutorType), num);
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// Writes a PBScrollConf as a series of fields in rising field-number order (1, 2, 3, then
        /// 5 to 16), followed by any extension data. Scalars are written only when flagged, strings
        /// only when flagged and non-null, and lists element by element.
        /// </summary>
        private static void Write(PBScrollConf instance, ProtoWriter writer) {
            // Only the exact type is written. A derived type is passed to ThrowUnexpectedSubtype,
            // because this writer knows only the fields declared here.
            if (instance.GetType() != typeof(PBScrollConf)) {
                ThrowUnexpectedSubtype(typeof(PBScrollConf), instance.GetType());
            }
            // The Specified flag decides presence: a gid of 0 with the flag set is written, and
            // any gid with the flag cleared is left out entirely.
            if (instance.gidSpecified) {
                int gid = instance.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            // Each synthesis entry becomes its own field-2 record. StartSubItem and EndSubItem
            // frame the nested fields written by the PBScrollConfSynthesisConf overload so that
            // they carry a length prefix. A null list writes nothing, while an empty list also
            // writes nothing.
            List<PBScrollConf.PBScrollConfSynthesisConf> synthesisMaterialMap = instance.synthesisMaterialMap;
            if (synthesisMaterialMap != null) {
                List<PBScrollConf.PBScrollConfSynthesisConf>.Enumerator enumerator = synthesisMaterialMap.GetEnumerator();
                while (enumerator.MoveNext()) {
                    PBScrollConf.PBScrollConfSynthesisConf current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // materialGids is written unpacked: each element gets its own field-3 header. For
            // example, [3, 7] becomes two field-3 varints, which the reader's unpacked branch
            // collects in one pass.
            List<int> materialGids = instance.materialGids;
            if (materialGids != null) {
                List<int>.Enumerator enumerator2 = materialGids.GetEnumerator();
                while (enumerator2.MoveNext()) {
                    int item = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // A string needs both conditions: with nameIdSpecified set but nameId null, field 5 is
            // silently left out.
            if (instance.nameIdSpecified) {
                string nameId = instance.nameId;
                if (nameId != null) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(nameId, writer);
                }
            }
            if (instance.iconSpecified) {
                string icon = instance.icon;
                if (icon != null) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(icon, writer);
                }
            }
            if (instance.infoSpecified) {
                string info = instance.info;
                if (info != null) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(info, writer);
                }
            }
            // quality, value, sellPrice, buyPrice and showLv follow the same flag-gated varint
            // pattern under fields 8 to 12.
            if (instance.qualitySpecified) {
                int quality = instance.quality;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(quality, writer);
            }
            if (instance.valueSpecified) {
                int value = instance.value;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if (instance.sellPriceSpecified) {
                int sellPrice = instance.sellPrice;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sellPrice, writer);
            }
            if (instance.buyPriceSpecified) {
                int buyPrice = instance.buyPrice;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(buyPrice, writer);
            }
            if (instance.showLvSpecified) {
                int showLv = instance.showLv;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(showLv, writer);
            }
            // flopGuideInstance and flopGuideDifficuty are also written unpacked, one header per
            // element, under fields 13 and 14.
            List<int> flopGuideInstance = instance.flopGuideInstance;
            if (flopGuideInstance != null) {
                List<int>.Enumerator enumerator3 = flopGuideInstance.GetEnumerator();
                while (enumerator3.MoveNext()) {
                    int item2 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item2, writer);
                }
            }
            List<int> flopGuideDifficuty = instance.flopGuideDifficuty;
            if (flopGuideDifficuty != null) {
                List<int>.Enumerator enumerator4 = flopGuideDifficuty.GetEnumerator();
                while (enumerator4.MoveNext()) {
                    int num5 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num5, writer);
                }
            }
            // getType and synthesisArt close the known fields as flag-gated varints 15 and 16.
            if (instance.getTypeSpecified) {
                int getType = instance.getType;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(getType, writer);
            }
            if (instance.synthesisArtSpecified) {
                int synthesisArt = instance.synthesisArt;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(synthesisArt, writer);
            }
            // Extension bytes kept by Read are re-emitted after every known field, so unknown
            // fields survive a read and write round trip.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Fills or creates a PBScrollConf with the same loop, lazy creation and extension handling
        /// as the scenario reader. Field 2 holds nested messages, and fields 3, 13 and 14 are
        /// repeated ints that accept both packed and unpacked forms.
        /// </summary>
        private static PBScrollConf Read(PBScrollConf instance, ProtoReader source) {
            int key;
            while ((key = source.ReadFieldHeader()) > 0) {
                switch (key) {
                    case 1: {
                        if (instance == null) {
                            PBScrollConf val = new PBScrollConf();
                            ProtoReader.NoteObject(val, source);
                            instance = val;
                        }
                        instance.gid = source.ReadInt32();
                        instance.gidSpecified = true;
                        break;
                    }
                    case 2: {
                        if (instance == null) {
                            PBScrollConf val2 = new PBScrollConf();
                            ProtoReader.NoteObject(val2, source);
                            instance = val2;
                        }
                        List<PBScrollConf.PBScrollConfSynthesisConf> synthesisMaterialMap = instance.synthesisMaterialMap;
                        if (synthesisMaterialMap == null) {
                            synthesisMaterialMap = new List<PBScrollConf.PBScrollConfSynthesisConf>();
                        }
                        // Nested messages are always length-delimited, so there is no packed
                        // branch here. The loop reads one entry, then keeps going while the next
                        // header is field 2 again.
                        int fieldNumber = source.FieldNumber;
                        do {
                            List<PBScrollConf.PBScrollConfSynthesisConf> items = synthesisMaterialMap;
                            // StartSubItem limits the reader to this entry's bytes, so the nested
                            // Read stops at the entry's end rather than consuming the outer
                            // message. EndSubItem then restores the outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh entry each time.
                            // The cast selects the PBScrollConfSynthesisConf overload of Read.
                            PBScrollConf.PBScrollConfSynthesisConf item = Read((PBScrollConf.PBScrollConfSynthesisConf)null, source);
                            ProtoReader.EndSubItem(token, source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3: {
                        if (instance == null) {
                            PBScrollConf val4 = new PBScrollConf();
                            ProtoReader.NoteObject(val4, source);
                            instance = val4;
                        }
                        List<int> materialGids = instance.materialGids;
                        if (materialGids == null) {
                            materialGids = new List<int>();
                        }
                        // Same two encodings as the float lists, but packed int elements are
                        // varints, so HasSubValue is asked about WireType.Variant instead of
                        // Fixed32.
                        if (source.WireType != WireType.String) {
                            int num2 = source.FieldNumber;
                            do {
                                materialGids.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        else {
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                materialGids.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token2, source);
                        }
                        break;
                    }
                    // No case handles field 4, so a field-4 value goes to the default branch and
                    // is kept as extension data.
                    case 5: {
                        if (instance == null) {
                            PBScrollConf val6 = new PBScrollConf();
                            ProtoReader.NoteObject(val6, source);
                            instance = val6;
                        }
                        // A null string leaves nameId unchanged, but nameIdSpecified is still set,
                        // matching the scenario reader.
                        string str = source.ReadString();
                        if (str != null) {
                            instance.nameId = str;
                        }
                        instance.nameIdSpecified = true;
                        break;
                    }
                    case 6: {
                        if (instance == null) {
                            PBScrollConf val7 = new PBScrollConf();
                            ProtoReader.NoteObject(val7, source);
                            instance = val7;
                        }
                        string str2 = source.ReadString();
                        if (str2 != null) {
                            instance.icon = str2;
                        }
                        instance.iconSpecified = true;
                        break;
                    }
                    case 7: {
                        if (instance == null) {
                            PBScrollConf val8 = new PBScrollConf();
                            ProtoReader.NoteObject(val8, source);
                            instance = val8;
                        }
                        string str3 = source.ReadString();
                        if (str3 != null) {
                            instance.info = str3;
                        }
                        instance.infoSpecified = true;
                        break;
                    }
                    case 8: {
                        if (instance == null) {
                            PBScrollConf val9 = new PBScrollConf();
                            ProtoReader.NoteObject(val9, source);
                            instance = val9;
                        }
                        // Fields 8 to 12 are plain varints stored as ints, each overwriting on
                        // repeat and setting its flag.
                        instance.quality = source.ReadInt32();
                        instance.qualitySpecified = true;
                        break;
                    }
                    case 9: {
                        if (instance == null) {
                            PBScrollConf val10 = new PBScrollConf();
                            ProtoReader.NoteObject(val10, source);
                            instance = val10;
                        }
                        instance.value = source.ReadInt32();
                        instance.valueSpecified = true;
                        break;
                    }
                    case 10: {
                        if (instance == null) {
                            PBScrollConf val11 = new PBScrollConf();
                            ProtoReader.NoteObject(val11, source);
                            instance = val11;
                        }
                        instance.sellPrice = source.ReadInt32();
                        instance.sellPriceSpecified = true;
                        break;
                    }
                    case 11: {
                        if (instance == null) {
                            PBScrollConf val12 = new PBScrollConf();
                            ProtoReader.NoteObject(val12, source);
                            instance = val12;
                        }
                        instance.buyPrice = source.ReadInt32();
                        instance.buyPriceSpecified = true;
                        break;
                    }
                    case 12: {
                        if (instance == null) {
                            PBScrollConf val13 = new PBScrollConf();
                            ProtoReader.NoteObject(val13, source);
                            instance = val13;
                        }
                        instance.showLv = source.ReadInt32();
                        instance.showLvSpecified = true;
                        break;
                    }
                    case 13: {
                        if (instance == null) {
                            PBScrollConf val14 = new PBScrollConf();
                            ProtoReader.NoteObject(val14, source);
                            instance = val14;
                        }
                        // Field 13 uses the same packed or unpacked handling as field 3.
                        List<int> flopGuideInstance = instance.flopGuideInstance;
                        if (flopGuideInstance == null) {
                            flopGuideInstance = new List<int>();
                        }
                        if (source.WireType != WireType.String) {
                            int num4 = source.FieldNumber;
                            do {
                                flopGuideInstance.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num4));
                        }
                        else {
                            SubItemToken token3 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                flopGuideInstance.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token3, source);
                        }
                        break;
                    }
                    case 14: {
                        if (instance == null) {
                            PBScrollConf val15 = new PBScrollConf();
                            ProtoReader.NoteObject(val15, source);
                            instance = val15;
                        }
                        // Field 14 repeats the same logic for flopGuideDifficuty.
                        List<int> flopGuideDifficuty = instance.flopGuideDifficuty;
                        if (flopGuideDifficuty == null) {
                            flopGuideDifficuty = new List<int>();
                        }
                        if (source.WireType != WireType.String) {
                            int num5 = source.FieldNumber;
                            do {
                                flopGuideDifficuty.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num5));
                        }
                        else {
                            SubItemToken token4 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                flopGuideDifficuty.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token4, source);
                        }
                        break;
                    }
                    case 15: {
                        if (instance == null) {
                            PBScrollConf val16 = new PBScrollConf();
                            ProtoReader.NoteObject(val16, source);
                            instance = val16;
                        }
                        instance.getType = source.ReadInt32();
                        instance.getTypeSpecified = true;
                        break;
                    }
                    case 16: {
                        if (instance == null) {
                            PBScrollConf val17 = new PBScrollConf();
                            ProtoReader.NoteObject(val17, source);
                            instance = val17;
                        }
                        instance.synthesisArt = source.ReadInt32();
                        instance.synthesisArtSpecified = true;
                        break;
                    }
                    // As in the scenario reader, unlisted field numbers, including 4, are kept as
                    // extension data.
                    default: {
                        if (instance == null) {
                            PBScrollConf val19 = new PBScrollConf();
                            ProtoReader.NoteObject(val19, source);
                            instance = val19;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty message with a null argument still yields a registered empty PBScrollConf.
            if (instance == null) {
                PBScrollConf val20 = new PBScrollConf();
                ProtoReader.NoteObject(val20, source);
                instance = val20;
            }
            return instance;
        }

        /// <summary>
        /// Writes one synthesis entry's fields inside the sub-item opened by the PBScrollConf
        /// writer. gid goes out as field 1 and count as field 2, each only when its Specified flag
        /// is set, followed by any extension data. The exact-type check rejects derived types as in
        /// the parent writer.
        /// </summary>
        private static void Write(PBScrollConf.PBScrollConfSynthesisConf instance, ProtoWriter writer) {
            if (instance.GetType() != typeof(PBScrollConf.PBScrollConfSynthesisConf)) {
                ThrowUnexpectedSubtype(typeof(PBScrollConf.PBScrollConfSynthesisConf), instance.GetType());
            }
            if (instance.gidSpecified) {
                int gid = instance.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            if (instance.countSpecified) {
                int count = instance.count;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(count, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
