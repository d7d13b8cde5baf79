/*
 * Serializes one PBCondition into protobuf wire format through protobuf-net's ProtoWriter, as a
 * private static member of the partial ConfigSerializer model, so it is reachable only from inside
 * that class. Write checks the runtime type first, then visits fields 2 to 14 in ascending number
 * order and emits each one only when its matching Specified flag is true. Scalars go out as
 * length-prefixed UTF-8, varint, fixed32 or fixed64 values. Every enum passes through a switch
 * that turns named members into literal wire numbers and throws on any other value. Extension data
 * held by the instance is appended after the known fields.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the fields of instance to dest and nothing else: it emits no outer tag or length
        /// for the message, and it does not flush or close the writer. instance must be non-null
        /// and of type PBCondition. Each flag is tested on its own, so several left or right forms
        /// can be written in one call. For example, suppose rightInt is 10, comparator is bigger,
        /// leftVarEnum is TargetAttr and leftAbility is attack, with every other flag false. That
        /// produces eight bytes: 0x38 0x0A, 0x48 0x02, 0x58 0x02, 0x60 0x05.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBCondition instance, ProtoBuf.ProtoWriter dest)
        {
            // The type check runs before any field is written, so when it throws, dest has
            // received nothing from this call. A runtime type other than PBCondition is handed to
            // ThrowUnexpectedSubtype instead of being written as a PBCondition. A null instance
            // fails here too, with a NullReferenceException from GetType, because nothing tests
            // for null first.
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBCondition)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBCondition), instance.GetType());
            // Each optional member is paired with a Specified flag, and the flag alone decides
            // whether the field is sent. A value assigned without setting its flag is dropped:
            // leftInt 5 with leftIntSpecified false writes nothing at all. Strings add a second,
            // null guard inside the flag test.
            if(instance.leftStrSpecified) {
                string z = instance.leftStr;
                // A null leftStr is skipped even when leftStrSpecified is true, so a header is
                // never written without its payload. Otherwise tag byte 0x12 (field 2, wire type
                // 2) is followed by the UTF-8 byte count as a varint, then the bytes themselves.
                // For example, "ab" becomes 0x12 0x02 0x61 0x62.
                if(z != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(z, dest);
                }
            }
            // Ints use wire type Variant, tag 0x18. WriteInt32 sign-extends negatives to 64 bits,
            // so leftInt -1 costs ten payload bytes. By contrast, 300 becomes 0x18 0xAC 0x02: the
            // low seven bits 0x2C with the continuation bit set, then the remaining 0x02. Zero is
            // still sent whenever the flag is set.
            if(instance.leftIntSpecified) {
                int z = instance.leftInt;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(z, dest);
            }
            // Floats use Fixed32, tag 0x25 (field 4, wire type 5). WriteSingle then emits exactly
            // four little-endian bytes whatever the value, so every specified float costs five
            // bytes on the wire, 0 included.
            if(instance.leftFloatSpecified) {
                float z = instance.leftFloat;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(z, dest);
            }
            // Doubles use Fixed64, tag 0x29 (field 5, wire type 1), followed by eight
            // little-endian bytes, nine bytes in all. The float and double forms of the same side
            // are separate fields, so setting both flags sends both values.
            if(instance.leftDoubleSpecified) {
                double z = instance.leftDouble;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(z, dest);
            }
            // The right string mirrors field 2 with field 6, tag 0x32. A null value is skipped
            // despite rightStrSpecified; otherwise a varint byte count and the UTF-8 bytes follow
            // the tag.
            if(instance.rightStrSpecified) {
                string z = instance.rightStr;
                if(z != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(z, dest);
                }
            }
            // Field 7, tag 0x38, follows the same varint rules as leftInt, including the ten-byte
            // form for negatives. For example, rightInt 10 is the two bytes 0x38 0x0A.
            if(instance.rightIntSpecified) {
                int z = instance.rightInt;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(z, dest);
            }
            // Field 8, tag 0x45, is followed by four little-endian bytes from WriteSingle. Unlike
            // on the left side, the right double is not written next. The comparator, field 9,
            // comes between them, which keeps the whole stream in ascending field-number order.
            if(instance.rightFloatSpecified) {
                float z = instance.rightFloat;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(z, dest);
            }
            // The comparator is optional on the wire like every other field. A condition written
            // without it carries no comparator at all, not equal, even though equal is wire value
            // 0.
            if(instance.comparatorSpecified) {
                com.zenmera.highlordserver.proto.config.ComparatorEnum z = instance.comparator;
                // The header, tag 0x48 (field 9, Variant), is emitted before the switch inspects
                // the value. An unknown comparator therefore throws with this header byte already
                // in dest.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                // The wire numbers 0 to 5 are written as literals, not by casting the enum.
                // Reordering or renumbering ComparatorEnum members in C# therefore leaves the
                // output unchanged. Changing a literal here changes what every reader sees. For
                // example, bigger is always sent as 2, whatever its C# underlying value is.
                switch (z) {
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.equal:
                        // A specified equal is a one-byte 0 payload, so the field is the two bytes
                        // 0x48 0x00.
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.notEqual:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.bigger:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.smaller:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.biggerEqual:
                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.ComparatorEnum.smallerEqual:
                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    default:
                        // This case is reached by any numeric value cast to ComparatorEnum that is
                        // not one of the six named members. ThrowEnumException throws, so no
                        // payload follows the header. The fields after it and the extension data
                        // are not written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, z);
                        break;
                }
            }
            if(instance.rightDoubleSpecified) {
                double z = instance.rightDouble;
                // Field 10, tag 0x51 (field 10, wire type 1), is followed by eight little-endian
                // bytes. As with leftDouble, 0 is still sent when rightDoubleSpecified is true,
                // and the value is not inspected.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(z, dest);
            }
            if(instance.leftVarEnumSpecified) {
                com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar z = instance.leftVarEnum;
                // Tag 0x58 (field 11, Variant). The header precedes the switch, so an unmapped
                // PBConditionVar leaves this byte in dest when the default case throws.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                // The fifteen named PBConditionVar members map to 0 to 14 in the order the cases
                // are listed. Each literal is below 128, so the payload is always one varint byte;
                // Distance, for example, is sent as 0x58 0x0C. FixValue goes out as an explicit 0,
                // which differs from leaving the field out.
                switch (z) {
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.FixValue:
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttrPercent:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttr:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetSpeFlag:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Random:
                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackResult:
                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackType:
                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.CanRush:
                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttrPercent:
                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetRank:
                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceSpeFlag:
                        ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceRank:
                        ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Distance:
                        ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.IsEnemy:
                        ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttr:
                        ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                        break;
                    // Any value that is not one of the fifteen named members ends here, such as an
                    // integer cast to PBConditionVar outside the listed set. ThrowEnumException
                    // then throws, and nothing after field 11 is written.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, z);
                        break;
                }
            }
            if(instance.leftAbilitySpecified) {
                com.zenmera.highlordserver.proto.config.PBAbilityType z = instance.leftAbility;
                // Tag 0x60 (field 12, Variant). As with fields 9 and 11, the header is written
                // before the value is checked against the table.
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                // PBAbilityType maps to wire numbers 0 to 55 in declaration order. The same table
                // is repeated for field 14, and the two must be edited together. hp is sent as
                // an explicit 0 when leftAbilitySpecified is set, so a reader can tell it apart
                // from an absent field only by whether the field is present.
                switch (z) {
                    // Every literal in this table is below 128, so each ability payload is a
                    // single varint byte and the whole field is two bytes. For example, attack is
                    // 0x60 0x05.
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.hp:
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree:
                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.attack:
                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.ap:
                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical:
                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic:
                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal:
                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp:
                        ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.poison:
                        ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.critical:
                        ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.miss:
                        ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.shoot:
                        ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity:
                        ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.apScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.healScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energy:
                        ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec:
                        ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill:
                        ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce:
                        ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.faint:
                        ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.stone:
                        ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower:
                        ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower:
                        ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.shield:
                        ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.superShield:
                        ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                        break;
                    // From here the numbered members follow a fixed offset: vN is sent as 36 + N,
                    // so v0 is 36, v7 is 43 and v19 is 55. A PBAbilityType value with no case in
                    // this switch has no wire number. It reaches the default case and throws.
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v0:
                        ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v1:
                        ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v2:
                        ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v3:
                        ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v4:
                        ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v5:
                        ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v6:
                        ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v7:
                        ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v8:
                        ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v9:
                        ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v10:
                        ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v11:
                        ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v12:
                        ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v13:
                        ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v14:
                        ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v15:
                        ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v16:
                        ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v17:
                        ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v18:
                        ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v19:
                        ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                        break;
                    // Any PBAbilityType value without a case above throws through
                    // ThrowEnumException after tag 0x60 has already been written. The right-side
                    // fields and the extension data are then never reached.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, z);
                        break;
                }
            }
            if(instance.rightVarEnumSpecified) {
                com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar z = instance.rightVarEnum;
                // Tag 0x68 (field 13, Variant). The value uses the same fifteen-entry mapping as
                // field 11; for example, IsEnemy is sent as 0x68 0x0D.
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                // This must match the field 11 switch case for case. FixValue is sent as 0 and
                // SourceAttr as 14.
                switch (z) {
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.FixValue:
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttrPercent:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttr:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetSpeFlag:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Random:
                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackResult:
                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackType:
                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.CanRush:
                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttrPercent:
                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetRank:
                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceSpeFlag:
                        ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceRank:
                        ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Distance:
                        ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.IsEnemy:
                        ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttr:
                        ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                        break;
                    // Unnamed PBConditionVar values end here. ThrowEnumException throws with tag
                    // 0x68 already written, so fields 14 and the extension data are skipped.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, z);
                        break;
                }
            }
            if(instance.rightAbilitySpecified) {
                com.zenmera.highlordserver.proto.config.PBAbilityType z = instance.rightAbility;
                // Tag 0x70 (field 14, Variant) is the highest field number this method writes, and
                // only extension data can follow it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                // This must match the field 12 switch case for case. hp is sent as 0 and
                // v19 as 55.
                switch (z) {
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.hp:
                        // The right ability uses the same one-byte payloads as the left. For
                        // example, rightAbility maxHp is written as 0x70 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree:
                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.attack:
                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.ap:
                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical:
                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic:
                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal:
                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp:
                        ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.poison:
                        ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.critical:
                        ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.miss:
                        ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.shoot:
                        ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity:
                        ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.apScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.healScale:
                        ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energy:
                        ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec:
                        ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill:
                        ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce:
                        ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.faint:
                        ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.stone:
                        ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower:
                        ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower:
                        ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.shield:
                        ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.superShield:
                        ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v0:
                        // The vN offset of 36 holds on this side as well. For example, v12 becomes
                        // 0x70 0x30.
                        ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v1:
                        ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v2:
                        ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v3:
                        ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v4:
                        ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v5:
                        ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v6:
                        ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v7:
                        ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v8:
                        ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v9:
                        ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v10:
                        ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v11:
                        ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v12:
                        ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v13:
                        ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v14:
                        ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v15:
                        ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v16:
                        ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v17:
                        ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v18:
                        ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                        break;
                    case com.zenmera.highlordserver.proto.config.PBAbilityType.v19:
                        ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                        break;
                    default:
                        // An unnamed PBAbilityType value throws here after tag 0x70 has been
                        // written, and the extension data that would follow is never appended.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, z);
                        break;
                }
            }
            // Reached only when no type or enum check has thrown. AppendExtensionData writes any
            // extension data the instance carries through protobuf-net's extension mechanism,
            // placing it after all the known fields. An instance without such data adds nothing to
            // dest.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
