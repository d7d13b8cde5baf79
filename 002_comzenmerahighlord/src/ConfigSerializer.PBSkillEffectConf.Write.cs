/*
 * Serializes one PBSkillEffectConf into a protobuf stream through protobuf-net's ProtoWriter, as
 * one partial piece of the ConfigSerializer TypeModel. The single static Write method walks the
 * message's fields in ascending field-number order, from 2 up to 105. It writes each optional
 * scalar or enum only when its matching Specified flag is set, and writes each element of the
 * flags list as its own entry. Enum members are turned into wire numbers by explicit switch tables
 * rather than by casting, so the numbers on the wire are set by these tables whatever the C#
 * enums' own values are. Extension data held by the object is appended last.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes the fields of obj into dest and returns nothing; the result is the bytes left in
        /// dest. The method itself writes no length prefix or start marker for the message, only
        /// field headers and values. obj is dereferenced at once, so a null obj is not handled
        /// here. An exception from any step can leave dest holding a partly written message.
        /// </summary>
        private static void Write(PBSkillEffectConf obj, ProtoWriter dest)
        {
            // Only the exact type passes without a call to ThrowUnexpectedSubtype, and the check
            // runs before any byte is written. The field list and switch tables below cover only
            // this type's members, so any extra members of a derived class would not be written.
            if (obj.GetType() != typeof(PBSkillEffectConf))
                ThrowUnexpectedSubtype(typeof(PBSkillEffectConf), obj.GetType());
            // Field 2, varint, header byte (2 << 3) | 0 = 0x10. The Specified flag, not the value,
            // decides presence, so a conditionID of 0 is still written when the flag is set, and
            // any value is dropped when the flag is clear. A negative value takes ten bytes,
            // because WriteInt32 sign-extends it to 64 bits.
            if (obj.conditionIDSpecified)
                { int val = obj.conditionID; ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            // Field 6 is written unpacked: each element gets its own header byte (6 << 3) | 0 =
            // 0x30 followed by its varint. A null or empty list writes nothing, and duplicates and
            // list order are kept as they are. For flags [3, 300] the bytes are 30 03 30 AC 02.
            List<int> __flags = obj.flags;
            if (__flags != null) foreach (int item in __flags)
            { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(item, dest); }
            // extra0 to extra2 use fields 10 to 12 with wire type Fixed64. Each takes a one-byte
            // header (0x51, 0x59, 0x61) plus the eight bytes of the IEEE 754 double, so the size
            // does not depend on the value.
            if (obj.extra0Specified)
                { double val = obj.extra0; ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            // Same encoding as field 10, under field 11; presence depends only on extra1Specified,
            // so 0.0 is written whenever the flag is set.
            if (obj.extra1Specified)
                { double val = obj.extra1; ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            // Field 12, header 0x61, again written only when extra2Specified is set.
            if (obj.extra2Specified)
                { double val = obj.extra2; ProtoWriter.WriteFieldHeader(12, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            // Field 13 carries a PBAbilityType chosen by the switch below. The header is written
            // before the switch, so when the default branch runs, the header is already in dest.
            if (obj.extra0AbilitySpecified)
            {
                PBAbilityType val = obj.extra0Ability;
                // Header byte (13 << 3) | 0 = 0x68; the chosen number follows as a varint, one
                // byte for every number up to 55.
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                // Maps each named member to its wire number by name. The 36 names hp through
                // superShield take 0 to 35, and v0 to v19 follow as 36 to 55, so v7 is written as
                // 36 + 7 = 43. A new enum member needs a case here, and in the matching switch for
                // field 14, or it reaches the default branch.
                switch (val)
                {
                    case PBAbilityType.hp: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBAbilityType.maxHp: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBAbilityType.physicalArmor: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBAbilityType.magicArmor: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBAbilityType.damageFree: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBAbilityType.attack: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBAbilityType.ap: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBAbilityType.realPhysical: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBAbilityType.realMagic: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBAbilityType.killToHeal: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBAbilityType.autoHp: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBAbilityType.poison: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBAbilityType.critical: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    case PBAbilityType.miss: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
                    case PBAbilityType.shoot: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                    case PBAbilityType.tenacity: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
                    case PBAbilityType.throughAttackScale: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                    case PBAbilityType.coolDownScale: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
                    case PBAbilityType.moveSpeedScale: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                    case PBAbilityType.violenceScale: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
                    case PBAbilityType.hpScale: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                    case PBAbilityType.attackScale: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                    case PBAbilityType.apScale: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
                    case PBAbilityType.physicalArmorScale: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
                    case PBAbilityType.magicArmorScale: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
                    case PBAbilityType.healScale: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
                    case PBAbilityType.energy: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
                    case PBAbilityType.energyRestorePerSec: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
                    case PBAbilityType.energyRestorePerKill: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
                    case PBAbilityType.energyReduce: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
                    case PBAbilityType.faint: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
                    case PBAbilityType.stone: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
                    case PBAbilityType.interruptPower: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                    case PBAbilityType.steelArmorPower: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
                    case PBAbilityType.shield: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
                    case PBAbilityType.superShield: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
                    case PBAbilityType.v0: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
                    case PBAbilityType.v1: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
                    case PBAbilityType.v2: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
                    case PBAbilityType.v3: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
                    case PBAbilityType.v4: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
                    case PBAbilityType.v5: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
                    case PBAbilityType.v6: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
                    case PBAbilityType.v7: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
                    case PBAbilityType.v8: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
                    case PBAbilityType.v9: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
                    case PBAbilityType.v10: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
                    case PBAbilityType.v11: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
                    case PBAbilityType.v12: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
                    case PBAbilityType.v13: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
                    case PBAbilityType.v14: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
                    case PBAbilityType.v15: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
                    case PBAbilityType.v16: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
                    case PBAbilityType.v17: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
                    case PBAbilityType.v18: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
                    case PBAbilityType.v19: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
                    // Any value outside the cases above, such as an integer cast to PBAbilityType
                    // that names no member, is passed with dest to ThrowEnumException.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Field 14 (header 0x70) writes extra1Ability with a table identical to the one for
            // field 13, so an ability has the same wire number in either field. Editing one switch
            // without the other would break that match.
            if (obj.extra1AbilitySpecified)
            {
                PBAbilityType val = obj.extra1Ability;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                switch (val)
                {
                    case PBAbilityType.hp: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBAbilityType.maxHp: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBAbilityType.physicalArmor: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBAbilityType.magicArmor: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBAbilityType.damageFree: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBAbilityType.attack: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBAbilityType.ap: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBAbilityType.realPhysical: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBAbilityType.realMagic: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBAbilityType.killToHeal: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBAbilityType.autoHp: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBAbilityType.poison: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBAbilityType.critical: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    case PBAbilityType.miss: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
                    case PBAbilityType.shoot: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                    case PBAbilityType.tenacity: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
                    case PBAbilityType.throughAttackScale: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                    case PBAbilityType.coolDownScale: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
                    case PBAbilityType.moveSpeedScale: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                    case PBAbilityType.violenceScale: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
                    case PBAbilityType.hpScale: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                    case PBAbilityType.attackScale: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                    case PBAbilityType.apScale: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
                    case PBAbilityType.physicalArmorScale: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
                    case PBAbilityType.magicArmorScale: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
                    case PBAbilityType.healScale: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
                    case PBAbilityType.energy: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
                    case PBAbilityType.energyRestorePerSec: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
                    case PBAbilityType.energyRestorePerKill: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
                    case PBAbilityType.energyReduce: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
                    case PBAbilityType.faint: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
                    case PBAbilityType.stone: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
                    case PBAbilityType.interruptPower: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                    case PBAbilityType.steelArmorPower: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
                    case PBAbilityType.shield: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
                    case PBAbilityType.superShield: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
                    case PBAbilityType.v0: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
                    case PBAbilityType.v1: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
                    case PBAbilityType.v2: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
                    case PBAbilityType.v3: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
                    case PBAbilityType.v4: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
                    case PBAbilityType.v5: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
                    case PBAbilityType.v6: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
                    case PBAbilityType.v7: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
                    case PBAbilityType.v8: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
                    case PBAbilityType.v9: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
                    case PBAbilityType.v10: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
                    case PBAbilityType.v11: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
                    case PBAbilityType.v12: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
                    case PBAbilityType.v13: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
                    case PBAbilityType.v14: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
                    case PBAbilityType.v15: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
                    case PBAbilityType.v16: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
                    case PBAbilityType.v17: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
                    case PBAbilityType.v18: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
                    case PBAbilityType.v19: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
                    // Unmatched values are handled the same way as in field 13, after the header
                    // 0x70 has been written.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Field 101 needs a two-byte header, since 101 << 3 = 808 encodes as the varint A8 06.
            // The thirteen PBModifier members map in order to 0 through 12, changeTemp as 0 and
            // changeCD as 12.
            if (obj.modifierEnumSpecified)
            {
                PBSkillEffectConf.PBModifier val = obj.modifierEnum;
                ProtoWriter.WriteFieldHeader(101, WireType.Variant, dest);
                switch (val)
                {
                    case PBSkillEffectConf.PBModifier.changeTemp: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBModifier.changeAttByFix: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBModifier.autoUseSkill: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBModifier.addPassiveSkill: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBModifier.removePassiveSkill: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBModifier.damage: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBModifier.heal: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBModifier.autoHp: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBModifier.poison: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBModifier.removeBad: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBSkillEffectConf.PBModifier.changeHP: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBSkillEffectConf.PBModifier.changeDamage: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBSkillEffectConf.PBModifier.changeCD: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    // A PBModifier value without a case here, including one cast from an
                    // out-of-range integer, is handed to ThrowEnumException after the field 101
                    // header.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Field 103, header varint B8 06 from 103 << 3 = 824. The eleven PBTargetSelector
            // members map to 0 through 10; in this table target is 1 and source is 2.
            if (obj.targetSelectorEnumSpecified)
            {
                PBSkillEffectConf.PBTargetSelector val = obj.targetSelectorEnum;
                ProtoWriter.WriteFieldHeader(103, WireType.Variant, dest);
                switch (val)
                {
                    case PBSkillEffectConf.PBTargetSelector.self: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.target: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.source: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.enemyRanHero: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.enemyAllHero: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.enemyWeakHero: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.friendWeakHero: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.friendAllHeroExcludeMe: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.friendRanHeroExcludeMe: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.friendAllHero: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.enemyNearestFront: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    // Same default handling as the other enum fields; only the eleven members
                    // listed above have a wire number.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Field 104, header C0 06, uses a separate three-member enum nested under A. Its order
            // differs from the selector table above: source is 1 and target is 2. A value carried
            // from one field to the other therefore has to be matched by member name, not by
            // number.
            if (obj.registerTargetEnumSpecified)
            {
                PBSkillEffectConf.A.PBRegisterTarget val = obj.registerTargetEnum;
                ProtoWriter.WriteFieldHeader(104, WireType.Variant, dest);
                switch (val)
                {
                    case PBSkillEffectConf.A.PBRegisterTarget.self: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.A.PBRegisterTarget.source: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.A.PBRegisterTarget.target: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    // Any value outside self, source and target goes to ThrowEnumException.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Field 105, header C8 06 from 105 << 3 = 840, maps the ten PBRegisterMoment members
            // to 0 through 9, from direct to useSkill.
            if (obj.registerMomentEnumSpecified)
            {
                PBSkillEffectConf.PBRegisterMoment val = obj.registerMomentEnum;
                ProtoWriter.WriteFieldHeader(105, WireType.Variant, dest);
                switch (val)
                {
                    // When the flag is set, direct is written as an explicit 0, so a reader sees
                    // the field as present rather than defaulted.
                    case PBSkillEffectConf.PBRegisterMoment.direct: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.halo: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.startBullet: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.hitBullet: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.beforeDamage: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.killed: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.nextState: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.perSecond: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.missed: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.useSkill: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    // A moment value with no case here is reported through ThrowEnumException
                    // after its header is written.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Runs after every known field, so any extension data held by obj, such as fields read
            // earlier that this type has no member for, is placed after field 105 in dest.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
