/*
 * Serializes and deserializes skill-level configuration messages in protocol buffer wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Write emits
 * each set scalar field, the two repeated fields and the two enum fields in ascending field-number
 * order, then any extension data. Read loops over field headers in whatever order they arrive,
 * dispatches on the field number and creates the target object lazily. Nested PBSkillEffectConf
 * items and the nested A type go through their own Write and Read overloads, chosen by parameter
 * type, with sub-item tokens around each length-prefixed message. Specified flags carry presence
 * both ways: Write consults them and Read sets them, and unknown field numbers are kept as
 * extension data instead of being dropped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.zenmera.highlord
{

    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one PBSkillLevelConf body to dest without a length prefix of its own. A caller
        /// nesting it in another message must wrap the call in StartSubItem and EndSubItem, as the
        /// effects loop below does for its items. instance must be non-null, because GetType is
        /// called on it first.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived type makes
            // ThrowUnexpectedSubtype throw before any byte is written, so no partial message
            // reaches dest from this check.
            if (!object.ReferenceEquals((object)instance.GetType(), (object)typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf), instance.GetType());
            }
            // Each scalar is written only when its Specified flag is true, whatever its value. A
            // level of 0 with levelSpecified set still produces the two bytes 0x08 0x00, while a
            // level of 7 with the flag cleared produces nothing. The header byte for field 1 as a
            // varint is (1 << 3) | 0 = 8.
            if (instance.levelSpecified)
            {
                int value = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 encodes a plain varint, so a small non-negative value takes one byte
                // (5 becomes 0x05). A negative value is sign-extended to 64 bits and takes ten
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.initialCDSpecified)
            {
                float value = instance.initialCD;
                // Floats use WireType.Fixed32, always four little-endian bytes. Field 2's header
                // is (2 << 3) | 5 = 21, so an initialCD of 1.5 is written as 0x15 followed by 00
                // 00 C0 3F.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.bouncePowerSpecified)
            {
                float value = instance.bouncePower;
                // Field numbers jump from 2 to 4 here. Numbers 3, 10, 13, 15 and 16 are not
                // written by this method, and when they appear in input, Read stores them as
                // extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.bounceCountSpecified)
            {
                int value = instance.bounceCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.bounceRadiusSpecified)
            {
                float value = instance.bounceRadius;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.affectWidthSpecified)
            {
                float value = instance.affectWidth;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.affectHeightSpecified)
            {
                float value = instance.affectHeight;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.splashRadiusSpecified)
            {
                float value = instance.splashRadius;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.weaponsCountSpecified)
            {
                int value = instance.weaponsCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.extraShootSpecified)
            {
                float value = instance.extraShoot;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.weaponRepeatDelayTimeSpecified)
            {
                float value = instance.weaponRepeatDelayTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            // A null list writes nothing, and so does an empty one, so no field 17 appears in the
            // output in either case.
            if (instance.extras != null)
            {
                global::System.Collections.Generic.List<double> list = instance.extras;
                foreach (double item in list)
                {
                    // The list is written unpacked, with a header before every element. The header
                    // is (17 << 3) | 1 = 137, which needs two varint bytes, 0x89 0x01, followed by
                    // the eight bytes of the double. Each element therefore costs ten bytes, and
                    // three elements cost thirty.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed64, dest);
                    global::ProtoBuf.ProtoWriter.WriteDouble(item, dest);
                }
            }
            // Each effect is written as a length-delimited nested message. Field 18's header is
            // (18 << 3) | 2 = 146, encoded as 0x92 0x01.
            if (instance.effects != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf> list2 = instance.effects;
                foreach (global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf item2 in list2)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the item's length
                    // can be put in front of its body. Each token must go back to EndSubItem for
                    // the same item, and the pairs must nest properly.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                    // Overload resolution picks the Write that takes PBSkillEffectConf, not this
                    // method, because item2's static type is PBSkillEffectConf.
                    Write(item2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The remaining scalars follow the same pattern in ascending field-number order up to
            // 35. Only the number, the wire type and the flag differ.
            if (instance.costGoldSpecified)
            {
                int value = instance.costGold;
                // Headers stop fitting in one byte from field 16 upward. Field 19's header is (19
                // << 3) | 0 = 152, written as 0x98 0x01, so each of these later fields costs one
                // byte more than the early ones.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.costItemCountSpecified)
            {
                int value = instance.costItemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.heroLevelSpecified)
            {
                int value = instance.heroLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.attackRateSpecified)
            {
                float value = instance.attackRate;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.apRateSpecified)
            {
                float value = instance.apRate;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.extraDamageSpecified)
            {
                float value = instance.extraDamage;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            // autoSpellType is written as a plain int, with no member mapping and no range check,
            // unlike the two enum fields at the end.
            if (instance.autoSpellTypeSpecified)
            {
                int value = instance.autoSpellType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.autoSpellLevelSpecified)
            {
                int value = instance.autoSpellLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.autoSpellDurationSpecified)
            {
                float value = instance.autoSpellDuration;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.autoSpellDelaySpecified)
            {
                float value = instance.autoSpellDelay;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            // field0 to field6 sit on the consecutive numbers 29 to 35 and are all floats. Each
            // one has its own Specified flag, so any subset of the seven may appear.
            if (instance.field0Specified)
            {
                float value = instance.field0;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field1Specified)
            {
                float value = instance.field1;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field2Specified)
            {
                float value = instance.field2;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field3Specified)
            {
                float value = instance.field3;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field4Specified)
            {
                float value = instance.field4;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field5Specified)
            {
                float value = instance.field5;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            if (instance.field6Specified)
            {
                float value = instance.field6;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
            // The enum fields come last, on numbers 103 and 113. The header for 103 is (103 << 3)
            // | 0 = 824, written as the two bytes 0xB8 0x06.
            if (instance.bounceTypeEnumSpecified)
            {
                global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType value = instance.bounceTypeEnum;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.Variant, dest);
                // Enum members are mapped explicitly to wire numbers: straight is 0 and random
                // is 1. Any other PBBounceType value throws instead of being written as its raw
                // number.
                if (value == global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.straight)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else
                {
                    if (value != global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.random)
                    {
                        // The header for field 103 has already gone to dest when this is reached,
                        // so the exception is raised partway through the field.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                }
            }
            if (instance.weaponRepeatTypeEnumSpecified)
            {
                global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType value2 = instance.weaponRepeatTypeEnum;
                // Field 113's header is (113 << 3) | 0 = 904, written as 0x88 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(113, global::ProtoBuf.WireType.Variant, dest);
                // sameSpot is 0, random is 1 and randomOnce is 2. Any other member throws. A set
                // flag with sameSpot still writes the value 0 explicitly.
                if (value2 == global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.sameSpot)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else if (value2 == global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.random)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
                else if (value2 == global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.randomOnce)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value2);
                }
            }
            // Extension data, which Read collects from unknown field numbers, is appended after
            // all known fields, so those fields come out after field 113 whatever their numbers
            // are. The cast needs the instance to implement IExtensible.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads fields until none remain and returns the populated object. When instance is
        /// non-null the data is merged into it: fields present on the wire overwrite, and fields
        /// that are absent keep their current values and flags. When it is null, an object is
        /// created at the first field seen, or after the loop if there was no field.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf Read(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the input or at the end of the current
            // sub-item. The same loop therefore serves a top-level message and one nested inside
            // another message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num2 is a shared scratch variable. It holds int values, the field number in the
                // repeated-field loops and the raw numbers of the enum fields.
                int num2;
                if (num == 1)
                {
                    // Every branch repeats this lazy creation so the object exists before the
                    // first assignment. NoteObject registers the new object with the reader at the
                    // moment it is created.
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        instance = obj;
                    }
                    num2 = source.ReadInt32();
                    // If the same field number occurs twice, each occurrence assigns again and the
                    // last value read wins. The bytes 08 03 08 09 leave level at 9.
                    instance.level = num2;
                    // The flag is set even for a zero value, which keeps presence intact. An input
                    // of 08 00 yields level 0 with levelSpecified true, and Write emits it again.
                    instance.levelSpecified = true;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj2 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj2, source);
                        instance = obj2;
                    }
                    float num3 = source.ReadSingle();
                    instance.initialCD = num3;
                    instance.initialCDSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj3 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj3, source);
                        instance = obj3;
                    }
                    float num4 = source.ReadSingle();
                    instance.bouncePower = num4;
                    instance.bouncePowerSpecified = true;
                }
                else if (num == 5)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj4 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj4, source);
                        instance = obj4;
                    }
                    num2 = source.ReadInt32();
                    instance.bounceCount = num2;
                    instance.bounceCountSpecified = true;
                }
                else if (num == 6)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj5 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj5, source);
                        instance = obj5;
                    }
                    float num5 = source.ReadSingle();
                    instance.bounceRadius = num5;
                    instance.bounceRadiusSpecified = true;
                }
                else if (num == 7)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj6 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj6, source);
                        instance = obj6;
                    }
                    float num6 = source.ReadSingle();
                    instance.affectWidth = num6;
                    instance.affectWidthSpecified = true;
                }
                else if (num == 8)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj7 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj7, source);
                        instance = obj7;
                    }
                    float num7 = source.ReadSingle();
                    instance.affectHeight = num7;
                    instance.affectHeightSpecified = true;
                }
                else if (num == 9)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj8 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj8, source);
                        instance = obj8;
                    }
                    float num8 = source.ReadSingle();
                    instance.splashRadius = num8;
                    instance.splashRadiusSpecified = true;
                }
                else if (num == 11)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj9 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj9, source);
                        instance = obj9;
                    }
                    num2 = source.ReadInt32();
                    instance.weaponsCount = num2;
                    instance.weaponsCountSpecified = true;
                }
                else if (num == 12)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj10 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj10, source);
                        instance = obj10;
                    }
                    float num9 = source.ReadSingle();
                    instance.extraShoot = num9;
                    instance.extraShootSpecified = true;
                }
                else if (num == 14)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj11 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj11, source);
                        instance = obj11;
                    }
                    float num10 = source.ReadSingle();
                    instance.weaponRepeatDelayTime = num10;
                    instance.weaponRepeatDelayTimeSpecified = true;
                }
                else if (num == 17)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj12 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj12, source);
                        instance = obj12;
                    }
                    // When the instance already holds an extras list, the doubles are added to
                    // that list. Reading into an existing object therefore appends to its extras
                    // instead of replacing them.
                    global::System.Collections.Generic.List<double> list = instance.extras;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<double>();
                    }

                    // Both encodings are accepted. A packed field arrives as one length-delimited
                    // block (WireType.String) with the doubles back to back, and HasSubValue keeps
                    // returning true until the block's bytes are used up. For a block of length 24
                    // the loop runs three times.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed64, source))
                        {
                            double item = source.ReadDouble();
                            list.Add(item);
                        }
                        // EndSubItem returns the reader to the enclosing message. It runs even
                        // when the block held no doubles, as happens with a packed block of length
                        // 0.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Unpacked input, which is the form Write produces, has one double per
                        // header. The first header is already consumed, so the do-while reads one
                        // value first. TryReadFieldHeader then consumes the next header only if it
                        // is field 17 again, so a run of consecutive elements is read in one pass,
                        // and any other field number is left for the outer loop.
                        num2 = source.FieldNumber;
                        do
                        {
                            double item2 = source.ReadDouble();
                            list.Add(item2);
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                }
                else if (num == 18)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj13 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj13, source);
                        instance = obj13;
                    }
                    // As with extras, when the instance already holds an effects list, the new
                    // items are appended after the ones it contains.
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf> list2 = instance.effects;
                    if (list2 == null)
                    {
                        list2 = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf>();
                    }

                    // Elements that follow one another directly are read in this loop through
                    // TryReadFieldHeader(18). An element that appears later, after some other
                    // field, enters this branch again and is appended after the earlier ones.
                    num2 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf> obj14 = list2;
                        // StartSubItem limits the reader to this element's bytes so the nested
                        // Read stops at its end, and EndSubItem restores the enclosing limit.
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element starts from a null instance, so no element is merged into
                        // an earlier one.
                        global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf item3 = Read((global::com.zenmera.highlordserver.proto.config.PBSkillEffectConf)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        // The element is added only after EndSubItem has returned, so an element
                        // whose bytes fail to parse is never added.
                        obj14.Add(item3);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
                else if (num == 19)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj15 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj15, source);
                        instance = obj15;
                    }
                    num2 = source.ReadInt32();
                    instance.costGold = num2;
                    instance.costGoldSpecified = true;
                }
                else if (num == 20)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj16 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj16, source);
                        instance = obj16;
                    }
                    num2 = source.ReadInt32();
                    instance.costItemCount = num2;
                    instance.costItemCountSpecified = true;
                }
                else if (num == 21)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj17 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj17, source);
                        instance = obj17;
                    }
                    num2 = source.ReadInt32();
                    instance.heroLevel = num2;
                    instance.heroLevelSpecified = true;
                }
                else if (num == 22)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj18 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj18, source);
                        instance = obj18;
                    }
                    float num11 = source.ReadSingle();
                    instance.attackRate = num11;
                    instance.attackRateSpecified = true;
                }
                else if (num == 23)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj19 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj19, source);
                        instance = obj19;
                    }
                    float num12 = source.ReadSingle();
                    instance.apRate = num12;
                    instance.apRateSpecified = true;
                }
                else if (num == 24)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj20 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj20, source);
                        instance = obj20;
                    }
                    float num13 = source.ReadSingle();
                    instance.extraDamage = num13;
                    instance.extraDamageSpecified = true;
                }
                else if (num == 25)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj21 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj21, source);
                        instance = obj21;
                    }
                    // The read side also stores autoSpellType as a raw int, so any int32 is
                    // accepted without the member check that fields 103 and 113 get.
                    num2 = source.ReadInt32();
                    instance.autoSpellType = num2;
                    instance.autoSpellTypeSpecified = true;
                }
                else if (num == 26)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj22 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj22, source);
                        instance = obj22;
                    }
                    num2 = source.ReadInt32();
                    instance.autoSpellLevel = num2;
                    instance.autoSpellLevelSpecified = true;
                }
                else if (num == 27)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj23 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj23, source);
                        instance = obj23;
                    }
                    float num14 = source.ReadSingle();
                    instance.autoSpellDuration = num14;
                    instance.autoSpellDurationSpecified = true;
                }
                else if (num == 28)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj24 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj24, source);
                        instance = obj24;
                    }
                    float num15 = source.ReadSingle();
                    instance.autoSpellDelay = num15;
                    instance.autoSpellDelaySpecified = true;
                }
                else if (num == 29)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj25 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj25, source);
                        instance = obj25;
                    }
                    float num16 = source.ReadSingle();
                    instance.field0 = num16;
                    instance.field0Specified = true;
                }
                else if (num == 30)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj26 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj26, source);
                        instance = obj26;
                    }
                    float num17 = source.ReadSingle();
                    instance.field1 = num17;
                    instance.field1Specified = true;
                }
                else if (num == 31)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj27 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj27, source);
                        instance = obj27;
                    }
                    float num18 = source.ReadSingle();
                    instance.field2 = num18;
                    instance.field2Specified = true;
                }
                else if (num == 32)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj28 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj28, source);
                        instance = obj28;
                    }
                    float num19 = source.ReadSingle();
                    instance.field3 = num19;
                    instance.field3Specified = true;
                }
                else if (num == 33)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj29 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj29, source);
                        instance = obj29;
                    }
                    float num20 = source.ReadSingle();
                    instance.field4 = num20;
                    instance.field4Specified = true;
                }
                else if (num == 34)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj30 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj30, source);
                        instance = obj30;
                    }
                    float num21 = source.ReadSingle();
                    instance.field5 = num21;
                    instance.field5Specified = true;
                }
                else if (num == 35)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj31 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj31, source);
                        instance = obj31;
                    }
                    float num22 = source.ReadSingle();
                    instance.field6 = num22;
                    instance.field6Specified = true;
                }
                else if (num == 103)
                {
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj32 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj32, source);
                        instance = obj32;
                    }
                    num2 = source.ReadInt32();
                    // C# requires the local to be definitely assigned before the assignment to
                    // bounceTypeEnum below, including on the default branch, so it starts at the
                    // enum's default value.
                    global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType num23 = default(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType);
                    // Wire 0 becomes straight and 1 becomes random. Any other number, such as 2 or
                    // -1, goes to ThrowEnumException, and the enum and its flag are then assigned
                    // only after a number has mapped.
                    switch (num2)
                    {
                        case 0:
                            num23 = global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.straight;
                            break;
                        case 1:
                            num23 = global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.random;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType), num2);
                            break;
                    }
                    instance.bounceTypeEnum = num23;
                    instance.bounceTypeEnumSpecified = true;
                }
                else
                {
                    // Every field number without a branch of its own, including 3, 10, 13, 15 and
                    // 16, lands here. The test is written as not-113 so that unknown numbers are
                    // handled first and the 113 branch follows.
                    if (num != 113)
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj34 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)obj34, source);
                            instance = obj34;
                        }
                        // AppendExtensionData stores the field's raw data on the instance so Write
                        // can emit it again. continue skips the rest of the loop body and reads
                        // the next header.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }

                    // Field 113 takes the same lazy-creation step as every other branch before its
                    // value is read.
                    if (instance == null)
                    {
                        global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj33 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                        global::ProtoBuf.ProtoReader.NoteObject((object)obj33, source);
                        instance = obj33;
                    }
                    num2 = source.ReadInt32();
                    global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType num24 = default(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType);
                    // Wire values 0, 1 and 2 map to sameSpot, random and randomOnce. Any other
                    // number throws through ThrowEnumException, the same as the bounce type.
                    switch (num2)
                    {
                        case 0:
                            num24 = global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.sameSpot;
                            break;
                        case 1:
                            num24 = global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.random;
                            break;
                        case 2:
                            num24 = global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType.randomOnce;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType), num2);
                            break;
                    }
                    // As with field 103, the enum and its flag are set only after the number has
                    // mapped to a member.
                    instance.weaponRepeatTypeEnum = num24;
                    instance.weaponRepeatTypeEnumSpecified = true;
                }
            }
            // When no instance was passed and the input has no fields, with ReadFieldHeader
            // returning 0 at once, a new empty object is still returned instead of null.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf obj35 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf();
                global::ProtoBuf.ProtoReader.NoteObject((object)obj35, source);
                instance = obj35;
            }
            return instance;
        }

        /// <summary>
        /// Writes the nested A type. The shown code gives it no known fields: only its extension
        /// data is written, so the fields it was read with are written back as they came in.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The same exact-type check as for PBSkillLevelConf applies, so a derived type throws
            // before any output.
            if (!object.ReferenceEquals((object)instance.GetType(), (object)typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Every field of A is treated as unknown. The loop keeps each one as extension data, so
        /// this Read never interprets a value, and no field number or wire type is rejected here.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A Read(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Creation is lazy here as well. When there are no fields at all, the block after
                // the loop creates the object instead.
                if (instance == null)
                {
                    global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A obj = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    instance = obj;
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A obj2 = new global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A();
                global::ProtoBuf.ProtoReader.NoteObject((object)obj2, source);
                instance = obj2;
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare PBBounceType as field 1 of a wrapper message, using the same mapping as
        /// field 103: straight is 0 and random is 1. The header byte is (1 &lt;&lt; 3) | 0 = 8.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            if (instance == global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.straight)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            }
            else
            {
                if (instance != global::com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType.random)
                {
                    // As with field 103, any value other than the two mapped members throws after
                    // the field header has already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)instance);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
