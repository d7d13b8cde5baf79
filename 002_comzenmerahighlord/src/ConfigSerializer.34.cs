using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes the declared fields in ascending field-number order (2, 6, 10–14, 101, 103–105),
        /// then any retained extension data. A scalar or enum field is written only when its
        /// Specified flag is set. A set field holding 0 is still emitted, and an unset one leaves
        /// no bytes.
        /// </summary>
        private static void Write(PBSkillEffectConf obj, ProtoWriter dest)
        {
            // Only the exact type is accepted, and a derived instance throws here. This method
            // writes only PBSkillEffectConf's own fields, so a subtype's extra data would
            // otherwise be dropped without notice.
            if (obj.GetType() != typeof(PBSkillEffectConf))
                ThrowUnexpectedSubtype(typeof(PBSkillEffectConf), obj.GetType());
            // Example: conditionID = 0 with the flag set writes tag byte 0x10 (field 2 shifted
            // left 3, wire type 0) followed by 0x00. A negative value takes 10 bytes, because
            // int32 varints are sign-extended to 64 bits.
            if (obj.conditionIDSpecified)
                { int val = obj.conditionID; ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart. Each item gets its own field-6 tag (unpacked), which keeps order and
            // duplicates; [3, 3] becomes 0x30 0x03 0x30 0x03.
            List<int> __flags = obj.flags;
            // Changing the list while this loop runs makes the enumerator throw.
            if (__flags != null) foreach (int item in __flags)
            { ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(item, dest); }
            // Doubles use Fixed64, so each extra costs a one-byte tag plus 8 bytes whatever the
            // value.
            if (obj.extra0Specified)
                { double val = obj.extra0; ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            if (obj.extra1Specified)
                { double val = obj.extra1; ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            if (obj.extra2Specified)
                { double val = obj.extra2; ProtoWriter.WriteFieldHeader(12, WireType.Fixed64, dest); ProtoWriter.WriteDouble(val, dest); }
            if (obj.extra0AbilitySpecified)
            {
                PBAbilityType val = obj.extra0Ability;
                // The header is written before the value is checked. An unknown enum value
                // therefore throws with a bare field-13 header already in dest, so a failed call
                // leaves partial output behind.
                ProtoWriter.WriteFieldHeader(13, WireType.Varint, dest);
                // Each member is mapped to its wire number by name, not by cast, so the wire value
                // does not depend on the member's numeric value in C#. A new PBAbilityType member
                // needs a case here and in the field-14 switch, or it reaches the default and
                // throws.
                switch (val)
                {
                    case PBAbilityType.HP: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBAbilityType.ATT: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBAbilityType.DEF: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBAbilityType.WIS: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBAbilityType.HP_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBAbilityType.ATT_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBAbilityType.DEF_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBAbilityType.WIS_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBAbilityType.CURED: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBAbilityType.HURTED: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBAbilityType.COOLDOWN_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBAbilityType.ID: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBAbilityType.LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    case PBAbilityType.IMMU_CTRL: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
                    case PBAbilityType.IMMU_BREAK: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                    case PBAbilityType.IMMU_MOD: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
                    case PBAbilityType.IMMU_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                    case PBAbilityType.IMMU_CONVERT: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
                    case PBAbilityType.IMMU_SILENCE: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                    case PBAbilityType.IMMU_DISARM: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
                    case PBAbilityType.IMMU_KNOCKUP: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                    case PBAbilityType.IMMU_DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                    case PBAbilityType.IMMU_TAUNT: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
                    case PBAbilityType.IMMU_POISON: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
                    case PBAbilityType.IMMU_SILENCE_HEAL: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
                    case PBAbilityType.IMMU_CONTROL: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
                    case PBAbilityType.IMMU_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
                    case PBAbilityType.IMMU_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
                    case PBAbilityType.IS_TALENT_CARD: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
                    case PBAbilityType.TERMINATION_TALENT: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
                    case PBAbilityType.CRYSTAL: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
                    case PBAbilityType.CANT_FALL_ATT_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
                    case PBAbilityType.BE_ATTACK_DAMAGE_SET_EFFECT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                    case PBAbilityType.BRING_WHEN_FIGHT: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
                    case PBAbilityType.EVADES_WON_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
                    case PBAbilityType.CAN_WIN_BATTLE_WITH_BLOCKADE: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
                    case PBAbilityType.EVADES_CAN_FALL_ATT_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
                    case PBAbilityType.EVADES_DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
                    case PBAbilityType.ELEMENT: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
                    case PBAbilityType.POISON: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
                    case PBAbilityType.DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
                    case PBAbilityType.DISARM: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
                    case PBAbilityType.KNOCKUP: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
                    case PBAbilityType.CASH: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
                    case PBAbilityType.ZAp: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
                    case PBAbilityType.ENERGY: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
                    case PBAbilityType.ENERGY_RATIO: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
                    case PBAbilityType.SKILL_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
                    case PBAbilityType.INCREMENT_RATIO: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
                    case PBAbilityType.PURE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
                    case PBAbilityType.MAX_HP_MINUS_HURT: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
                    case PBAbilityType.HURT: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
                    case PBAbilityType.CURE: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
                    case PBAbilityType.NORMALATTACK_SKILLPERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
                    case PBAbilityType.SILENCE_GEM: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
                    case PBAbilityType.SILENCE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
                    // Any value without a case throws through ThrowEnumException instead of
                    // writing an unrecognised number. This includes an integer cast to
                    // PBAbilityType.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // This uses the same PBAbilityType mapping as field 13. Both switches must list
            // identical cases with identical numbers, or the two fields would encode one ability
            // differently.
            if (obj.extra1AbilitySpecified)
            {
                PBAbilityType val = obj.extra1Ability;
                ProtoWriter.WriteFieldHeader(14, WireType.Varint, dest);
                switch (val)
                {
                    case PBAbilityType.HP: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBAbilityType.ATT: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBAbilityType.DEF: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBAbilityType.WIS: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBAbilityType.HP_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBAbilityType.ATT_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBAbilityType.DEF_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBAbilityType.WIS_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBAbilityType.CURED: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBAbilityType.HURTED: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBAbilityType.COOLDOWN_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBAbilityType.ID: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBAbilityType.LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    case PBAbilityType.IMMU_CTRL: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
                    case PBAbilityType.IMMU_BREAK: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                    case PBAbilityType.IMMU_MOD: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
                    case PBAbilityType.IMMU_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                    case PBAbilityType.IMMU_CONVERT: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
                    case PBAbilityType.IMMU_SILENCE: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                    case PBAbilityType.IMMU_DISARM: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
                    case PBAbilityType.IMMU_KNOCKUP: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                    case PBAbilityType.IMMU_DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                    case PBAbilityType.IMMU_TAUNT: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
                    case PBAbilityType.IMMU_POISON: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
                    case PBAbilityType.IMMU_SILENCE_HEAL: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
                    case PBAbilityType.IMMU_CONTROL: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
                    case PBAbilityType.IMMU_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
                    case PBAbilityType.IMMU_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
                    case PBAbilityType.IS_TALENT_CARD: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
                    case PBAbilityType.TERMINATION_TALENT: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
                    case PBAbilityType.CRYSTAL: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
                    case PBAbilityType.CANT_FALL_ATT_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
                    case PBAbilityType.BE_ATTACK_DAMAGE_SET_EFFECT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                    case PBAbilityType.BRING_WHEN_FIGHT: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
                    case PBAbilityType.EVADES_WON_BATTLE: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
                    case PBAbilityType.CAN_WIN_BATTLE_WITH_BLOCKADE: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
                    case PBAbilityType.EVADES_CAN_FALL_ATT_NEGATIVE: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
                    case PBAbilityType.EVADES_DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
                    case PBAbilityType.ELEMENT: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
                    case PBAbilityType.POISON: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
                    case PBAbilityType.DIZZY: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
                    case PBAbilityType.DISARM: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
                    case PBAbilityType.KNOCKUP: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
                    case PBAbilityType.CASH: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
                    case PBAbilityType.ZAp: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
                    case PBAbilityType.ENERGY: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
                    case PBAbilityType.ENERGY_RATIO: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
                    case PBAbilityType.SKILL_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
                    case PBAbilityType.INCREMENT_RATIO: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
                    case PBAbilityType.PURE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
                    case PBAbilityType.MAX_HP_MINUS_HURT: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
                    case PBAbilityType.HURT: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
                    case PBAbilityType.CURE: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
                    case PBAbilityType.NORMALATTACK_SKILLPERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
                    case PBAbilityType.SILENCE_GEM: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
                    case PBAbilityType.SILENCE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            if (obj.modifierEnumSpecified)
            {
                PBSkillEffectConf.PBModifier val = obj.modifierEnum;
                // Fields above 15 need a two-byte tag: (101 << 3) | 0 = 808, encoded as the varint
                // bytes 0xA8 0x06.
                ProtoWriter.WriteFieldHeader(101, WireType.Varint, dest);
                switch (val)
                {
                    case PBSkillEffectConf.PBModifier.PER_HP: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_WIS: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_ATT: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_DEF: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_HP_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_WIS_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_ATT_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_DEF_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_WOUND: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_WOUND_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_STATUS_BUFF_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_DIE_PERCENT: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                    case PBSkillEffectConf.PBModifier.PER_COOLDOWN: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            if (obj.targetSelectorEnumSpecified)
            {
                PBSkillEffectConf.PBTargetSelector val = obj.targetSelectorEnum;
                ProtoWriter.WriteFieldHeader(103, WireType.Varint, dest);
                switch (val)
                {
                    case PBSkillEffectConf.PBTargetSelector.AT_SELF_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_SELF_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_SELF_TEAM_OTHERTHAN_SELF: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_SELF_TEAM_OUR_FIRST: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_SELF_TEAM_LOW_HP_FIRST: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.AT_ENEMY_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_ENEMY_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_ENEMY_TEAM_CHOSEEN_TARGET: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_ALL: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_ALL_OTHERTHAN_ATKER_AND_TARGET: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case PBSkillEffectConf.PBTargetSelector.TO_ALL_OTHERTHAN_ATKER_AND_ENEMY: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            if (obj.registerTargetEnumSpecified)
            {
                PBSkillEffectConf.A.PBRegisterTarget val = obj.registerTargetEnum;
                ProtoWriter.WriteFieldHeader(104, WireType.Varint, dest);
                switch (val)
                {
                    case PBSkillEffectConf.A.PBRegisterTarget.SELF: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.A.PBRegisterTarget.OTHER: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.A.PBRegisterTarget.TARGET: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            if (obj.registerMomentEnumSpecified)
            {
                PBSkillEffectConf.PBRegisterMoment val = obj.registerMomentEnum;
                ProtoWriter.WriteFieldHeader(105, WireType.Varint, dest);
                switch (val)
                {
                    // When the flag is set, INSTANT is written as an explicit 0, so a reader sees
                    // the field as present rather than defaulted.
                    case PBSkillEffectConf.PBRegisterMoment.INSTANT: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.START: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.END: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.DIE: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.TURN: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.CAST: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.PLACE: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.BATTERY_TILE_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case PBSkillEffectConf.PBRegisterMoment.DEAD: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            // Appends unknown fields kept on obj from an earlier read, so they survive a round
            // trip. This runs after the declared fields, so those fields may follow field 105 in
            // the output.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
