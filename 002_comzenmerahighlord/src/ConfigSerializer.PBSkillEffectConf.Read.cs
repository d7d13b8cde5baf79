/*
 * Reads one PBSkillEffectConf message from a protobuf-net ProtoReader into either the instance
 * passed in or one created when first needed. A loop takes field headers until the reader reports
 * none left. Each handled field number sets one member and its matching Specified flag, and any
 * other number is kept as extension data on the instance. Enum fields arrive as int32 numbers and
 * are mapped case by case to enum members; an unlisted number makes the reader throw. Every path
 * that finishes returns a non-null object, and each object created here is registered with the
 * reader through NoteObject.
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
        /// When an instance is given, the read merges into it: fields present in the input
        /// overwrite members, and absent ones keep their current values. With null, the first field
        /// read, or the end of input, creates the object. For an empty message the loop body never
        /// runs, and a fresh default PBSkillEffectConf is returned.
        /// </summary>
        private static PBSkillEffectConf Read(PBSkillEffectConf instance, ProtoReader source)
        {
            // These locals hold a mapped enum value until it is stored. value is shared by fields
            // 13 and 14, but every path that reaches a store overwrites it first, so one field's
            // result cannot leak into the other.
            PBAbilityType value = default(PBAbilityType);
            PBSkillEffectConf.PBModifier value2 = default(PBSkillEffectConf.PBModifier);
            PBSkillEffectConf.PBTargetSelector value3 = default(PBSkillEffectConf.PBTargetSelector);
            PBSkillEffectConf.A.PBRegisterTarget value4 = default(PBSkillEffectConf.A.PBRegisterTarget);
            PBSkillEffectConf.PBRegisterMoment value5 = default(PBSkillEffectConf.PBRegisterMoment);
            // enumValue keeps the raw int from the wire so the default branches can report the
            // exact unknown number.
            int enumValue;
            int wireType;
            // The number kept in wireType is the field number returned by ReadFieldHeader. A
            // result of 0 means end of input, or the end of the enclosing sub-message, and ends
            // the loop. Example: tag byte 16 is (2 << 3) | 0, which gives field 2 with varint
            // encoding.
            while ((wireType = source.ReadFieldHeader()) > 0)
            {
                // Each handled case ends with continue and goes back for the next header. Only a
                // number with no case falls out of the switch to the extension-data step below.
                switch (wireType)
                {
                    case 2:
                        // The null check is repeated in every case because any field may come
                        // first; whichever field arrives first creates the object.
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf2 = new PBSkillEffectConf();
                            // The new object is handed to the reader right after creation and
                            // before any field is set, so the reader can track it.
                            ProtoReader.NoteObject(pBSkillEffectConf2, source);
                            instance = pBSkillEffectConf2;
                        }
                        // Field 2 is a varint int32. A later occurrence of field 2 in the same
                        // stream replaces the earlier value, because this is a plain assignment.
                        instance.conditionID = source.ReadInt32();
                        // The Specified flag records that the value came from the input, which a
                        // stored 0 alone could not show; each field below sets its own flag the
                        // same way.
                        instance.conditionIDSpecified = true;
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf4 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf4, source);
                            instance = pBSkillEffectConf4;
                        }
                        {
                            // Field 6 is a repeated int32 that can arrive in either of two
                            // encodings, and both are accepted.
                            List<int> flags = instance.flags;
                            if (flags == null)
                            {
                                flags = new List<int>();
                            }
                            // Wire type String (length-delimited) means the packed form; any other
                            // wire type is taken as one unpacked element per header. Example: tag
                            // 48 is (6 << 3) | 0, an unpacked varint, while tag 50 is (6 << 3) |
                            // 2, a packed block.
                            if (source.WireType != WireType.String)
                            {
                                // The field number is saved because TryReadFieldHeader consumes
                                // the next header only when it matches this number.
                                int num2 = source.FieldNumber;
                                // In the unpacked form the first element's header has already been
                                // read, hence do-while. The loop continues while the next header
                                // is field 6 again and stops, without consuming it, at any other
                                // field, so the outer loop still sees that field.
                                do
                                {
                                    flags.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                // In the packed form, StartSubItem reads the length prefix and
                                // limits reading to that block. The returned token must be passed
                                // to EndSubItem to restore the outer limit.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // HasSubValue reports whether bytes remain inside the block, and
                                // each remaining value is read as a varint int32. An empty block
                                // (length 0) adds nothing.
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    flags.Add(source.ReadInt32());
                                }
                                // Without EndSubItem the reader would stay confined to the
                                // finished block, and the following fields would not be read.
                                ProtoReader.EndSubItem(token, source);
                            }
                        }
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf6 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf6, source);
                            instance = pBSkillEffectConf6;
                        }
                        // Fields 10, 11 and 12 are doubles, which protobuf encodes as 8 fixed
                        // bytes rather than as a varint.
                        instance.extra0 = source.ReadDouble();
                        instance.extra0Specified = true;
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf8 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf8, source);
                            instance = pBSkillEffectConf8;
                        }
                        instance.extra1 = source.ReadDouble();
                        instance.extra1Specified = true;
                        continue;
                    case 12:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf10 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf10, source);
                            instance = pBSkillEffectConf10;
                        }
                        instance.extra2 = source.ReadDouble();
                        instance.extra2Specified = true;
                        continue;
                    case 13:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf12 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf12, source);
                            instance = pBSkillEffectConf12;
                        }
                        // Field 13 arrives as a varint int32 and is mapped number by number onto
                        // PBAbilityType. Numbers 0 to 55 are listed, and any negative or larger
                        // number goes to the default branch.
                        enumValue = source.ReadInt32();
                        // The switch yields a named member rather than a cast, so only the listed
                        // numbers ever become enum values.
                        switch (enumValue)
                        {
                            case 0: value = PBAbilityType.hp; break;
                            case 1: value = PBAbilityType.maxHp; break;
                            case 2: value = PBAbilityType.physicalArmor; break;
                            case 3: value = PBAbilityType.magicArmor; break;
                            case 4: value = PBAbilityType.damageFree; break;
                            case 5: value = PBAbilityType.attack; break;
                            case 6: value = PBAbilityType.ap; break;
                            case 7: value = PBAbilityType.realPhysical; break;
                            case 8: value = PBAbilityType.realMagic; break;
                            case 9: value = PBAbilityType.killToHeal; break;
                            case 10: value = PBAbilityType.autoHp; break;
                            case 11: value = PBAbilityType.poison; break;
                            case 12: value = PBAbilityType.critical; break;
                            case 13: value = PBAbilityType.miss; break;
                            case 14: value = PBAbilityType.shoot; break;
                            case 15: value = PBAbilityType.tenacity; break;
                            case 16: value = PBAbilityType.throughAttackScale; break;
                            case 17: value = PBAbilityType.coolDownScale; break;
                            case 18: value = PBAbilityType.moveSpeedScale; break;
                            case 19: value = PBAbilityType.violenceScale; break;
                            case 20: value = PBAbilityType.hpScale; break;
                            case 21: value = PBAbilityType.attackScale; break;
                            case 22: value = PBAbilityType.apScale; break;
                            case 23: value = PBAbilityType.physicalArmorScale; break;
                            case 24: value = PBAbilityType.magicArmorScale; break;
                            case 25: value = PBAbilityType.healScale; break;
                            case 26: value = PBAbilityType.energy; break;
                            case 27: value = PBAbilityType.energyRestorePerSec; break;
                            case 28: value = PBAbilityType.energyRestorePerKill; break;
                            case 29: value = PBAbilityType.energyReduce; break;
                            case 30: value = PBAbilityType.faint; break;
                            case 31: value = PBAbilityType.stone; break;
                            case 32: value = PBAbilityType.interruptPower; break;
                            case 33: value = PBAbilityType.steelArmorPower; break;
                            case 34: value = PBAbilityType.shield; break;
                            case 35: value = PBAbilityType.superShield; break;
                            case 36: value = PBAbilityType.v0; break;
                            case 37: value = PBAbilityType.v1; break;
                            case 38: value = PBAbilityType.v2; break;
                            case 39: value = PBAbilityType.v3; break;
                            case 40: value = PBAbilityType.v4; break;
                            case 41: value = PBAbilityType.v5; break;
                            case 42: value = PBAbilityType.v6; break;
                            case 43: value = PBAbilityType.v7; break;
                            case 44: value = PBAbilityType.v8; break;
                            case 45: value = PBAbilityType.v9; break;
                            case 46: value = PBAbilityType.v10; break;
                            case 47: value = PBAbilityType.v11; break;
                            case 48: value = PBAbilityType.v12; break;
                            case 49: value = PBAbilityType.v13; break;
                            case 50: value = PBAbilityType.v14; break;
                            case 51: value = PBAbilityType.v15; break;
                            case 52: value = PBAbilityType.v16; break;
                            case 53: value = PBAbilityType.v17; break;
                            case 54: value = PBAbilityType.v18; break;
                            case 55: value = PBAbilityType.v19; break;
                            // ThrowEnumException raises an exception naming the enum type and the
                            // number. An unlisted value therefore never reaches the assignment
                            // below, and the read stops there.
                            default:
                                source.ThrowEnumException(typeof(PBAbilityType), enumValue);
                                break;
                        }
                        instance.extra0Ability = value;
                        instance.extra0AbilitySpecified = true;
                        continue;
                    case 14:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf14 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf14, source);
                            instance = pBSkillEffectConf14;
                        }
                        // Field 14 uses the same 0 to 55 table as field 13 and reuses the local
                        // value. Because the table is written out twice, a member added to
                        // PBAbilityType must be added to both switches to be readable in both
                        // fields.
                        enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 0: value = PBAbilityType.hp; break;
                            case 1: value = PBAbilityType.maxHp; break;
                            case 2: value = PBAbilityType.physicalArmor; break;
                            case 3: value = PBAbilityType.magicArmor; break;
                            case 4: value = PBAbilityType.damageFree; break;
                            case 5: value = PBAbilityType.attack; break;
                            case 6: value = PBAbilityType.ap; break;
                            case 7: value = PBAbilityType.realPhysical; break;
                            case 8: value = PBAbilityType.realMagic; break;
                            case 9: value = PBAbilityType.killToHeal; break;
                            case 10: value = PBAbilityType.autoHp; break;
                            case 11: value = PBAbilityType.poison; break;
                            case 12: value = PBAbilityType.critical; break;
                            case 13: value = PBAbilityType.miss; break;
                            case 14: value = PBAbilityType.shoot; break;
                            case 15: value = PBAbilityType.tenacity; break;
                            case 16: value = PBAbilityType.throughAttackScale; break;
                            case 17: value = PBAbilityType.coolDownScale; break;
                            case 18: value = PBAbilityType.moveSpeedScale; break;
                            case 19: value = PBAbilityType.violenceScale; break;
                            case 20: value = PBAbilityType.hpScale; break;
                            case 21: value = PBAbilityType.attackScale; break;
                            case 22: value = PBAbilityType.apScale; break;
                            case 23: value = PBAbilityType.physicalArmorScale; break;
                            case 24: value = PBAbilityType.magicArmorScale; break;
                            case 25: value = PBAbilityType.healScale; break;
                            case 26: value = PBAbilityType.energy; break;
                            case 27: value = PBAbilityType.energyRestorePerSec; break;
                            case 28: value = PBAbilityType.energyRestorePerKill; break;
                            case 29: value = PBAbilityType.energyReduce; break;
                            case 30: value = PBAbilityType.faint; break;
                            case 31: value = PBAbilityType.stone; break;
                            case 32: value = PBAbilityType.interruptPower; break;
                            case 33: value = PBAbilityType.steelArmorPower; break;
                            case 34: value = PBAbilityType.shield; break;
                            case 35: value = PBAbilityType.superShield; break;
                            case 36: value = PBAbilityType.v0; break;
                            case 37: value = PBAbilityType.v1; break;
                            case 38: value = PBAbilityType.v2; break;
                            case 39: value = PBAbilityType.v3; break;
                            case 40: value = PBAbilityType.v4; break;
                            case 41: value = PBAbilityType.v5; break;
                            case 42: value = PBAbilityType.v6; break;
                            case 43: value = PBAbilityType.v7; break;
                            case 44: value = PBAbilityType.v8; break;
                            case 45: value = PBAbilityType.v9; break;
                            case 46: value = PBAbilityType.v10; break;
                            case 47: value = PBAbilityType.v11; break;
                            case 48: value = PBAbilityType.v12; break;
                            case 49: value = PBAbilityType.v13; break;
                            case 50: value = PBAbilityType.v14; break;
                            case 51: value = PBAbilityType.v15; break;
                            case 52: value = PBAbilityType.v16; break;
                            case 53: value = PBAbilityType.v17; break;
                            case 54: value = PBAbilityType.v18; break;
                            case 55: value = PBAbilityType.v19; break;
                            default:
                                source.ThrowEnumException(typeof(PBAbilityType), enumValue);
                                break;
                        }
                        instance.extra1Ability = value;
                        instance.extra1AbilitySpecified = true;
                        continue;
                    // Field 101 has a tag too large for one byte: 101 << 3 is 808, written as the
                    // varint bytes 0xA8 0x06.
                    case 101:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf16 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf16, source);
                            instance = pBSkillEffectConf16;
                        }
                        // The modifier number maps 0 to 12 onto PBModifier; 13 or above, or any
                        // negative number, throws.
                        enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 0: value2 = PBSkillEffectConf.PBModifier.changeTemp; break;
                            case 1: value2 = PBSkillEffectConf.PBModifier.changeAttByFix; break;
                            case 2: value2 = PBSkillEffectConf.PBModifier.autoUseSkill; break;
                            case 3: value2 = PBSkillEffectConf.PBModifier.addPassiveSkill; break;
                            case 4: value2 = PBSkillEffectConf.PBModifier.removePassiveSkill; break;
                            case 5: value2 = PBSkillEffectConf.PBModifier.damage; break;
                            case 6: value2 = PBSkillEffectConf.PBModifier.heal; break;
                            case 7: value2 = PBSkillEffectConf.PBModifier.autoHp; break;
                            case 8: value2 = PBSkillEffectConf.PBModifier.poison; break;
                            case 9: value2 = PBSkillEffectConf.PBModifier.removeBad; break;
                            case 10: value2 = PBSkillEffectConf.PBModifier.changeHP; break;
                            case 11: value2 = PBSkillEffectConf.PBModifier.changeDamage; break;
                            case 12: value2 = PBSkillEffectConf.PBModifier.changeCD; break;
                            default:
                                source.ThrowEnumException(typeof(PBSkillEffectConf.PBModifier), enumValue);
                                break;
                        }
                        instance.modifierEnum = value2;
                        instance.modifierEnumSpecified = true;
                        continue;
                    case 103:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf18 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf18, source);
                            instance = pBSkillEffectConf18;
                        }
                        // Field 103 maps 0 to 10 onto PBTargetSelector; 11 or above, or any
                        // negative number, throws.
                        enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 0: value3 = PBSkillEffectConf.PBTargetSelector.self; break;
                            case 1: value3 = PBSkillEffectConf.PBTargetSelector.target; break;
                            case 2: value3 = PBSkillEffectConf.PBTargetSelector.source; break;
                            case 3: value3 = PBSkillEffectConf.PBTargetSelector.enemyRanHero; break;
                            case 4: value3 = PBSkillEffectConf.PBTargetSelector.enemyAllHero; break;
                            case 5: value3 = PBSkillEffectConf.PBTargetSelector.enemyWeakHero; break;
                            case 6: value3 = PBSkillEffectConf.PBTargetSelector.friendWeakHero; break;
                            case 7: value3 = PBSkillEffectConf.PBTargetSelector.friendAllHeroExcludeMe; break;
                            case 8: value3 = PBSkillEffectConf.PBTargetSelector.friendRanHeroExcludeMe; break;
                            case 9: value3 = PBSkillEffectConf.PBTargetSelector.friendAllHero; break;
                            case 10: value3 = PBSkillEffectConf.PBTargetSelector.enemyNearestFront; break;
                            default:
                                source.ThrowEnumException(typeof(PBSkillEffectConf.PBTargetSelector), enumValue);
                                break;
                        }
                        instance.targetSelectorEnum = value3;
                        instance.targetSelectorEnumSpecified = true;
                        continue;
                    case 104:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf20 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf20, source);
                            instance = pBSkillEffectConf20;
                        }
                        // Field 104 accepts only 0, 1 and 2. The numbering differs from the target
                        // selector: here 1 is source and 2 is target, while in field 103 1 is
                        // target and 2 is source. A number from one field therefore cannot be
                        // reused for the other by value.
                        enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 0: value4 = PBSkillEffectConf.A.PBRegisterTarget.self; break;
                            case 1: value4 = PBSkillEffectConf.A.PBRegisterTarget.source; break;
                            case 2: value4 = PBSkillEffectConf.A.PBRegisterTarget.target; break;
                            default:
                                source.ThrowEnumException(typeof(PBSkillEffectConf.A.PBRegisterTarget), enumValue);
                                break;
                        }
                        instance.registerTargetEnum = value4;
                        instance.registerTargetEnumSpecified = true;
                        continue;
                    case 105:
                        if (instance == null)
                        {
                            PBSkillEffectConf pBSkillEffectConf22 = new PBSkillEffectConf();
                            ProtoReader.NoteObject(pBSkillEffectConf22, source);
                            instance = pBSkillEffectConf22;
                        }
                        // Register moment numbers 0 to 9 are accepted. The numbers are wire
                        // values, not an order of play; for example perSecond is 7 while
                        // killed is 5.
                        enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 0: value5 = PBSkillEffectConf.PBRegisterMoment.direct; break;
                            case 1: value5 = PBSkillEffectConf.PBRegisterMoment.halo; break;
                            case 2: value5 = PBSkillEffectConf.PBRegisterMoment.startBullet; break;
                            case 3: value5 = PBSkillEffectConf.PBRegisterMoment.hitBullet; break;
                            case 4: value5 = PBSkillEffectConf.PBRegisterMoment.beforeDamage; break;
                            case 5: value5 = PBSkillEffectConf.PBRegisterMoment.killed; break;
                            case 6: value5 = PBSkillEffectConf.PBRegisterMoment.nextState; break;
                            case 7: value5 = PBSkillEffectConf.PBRegisterMoment.perSecond; break;
                            case 8: value5 = PBSkillEffectConf.PBRegisterMoment.missed; break;
                            case 9: value5 = PBSkillEffectConf.PBRegisterMoment.useSkill; break;
                            default:
                                source.ThrowEnumException(typeof(PBSkillEffectConf.PBRegisterMoment), enumValue);
                                break;
                        }
                        // As with the other enum fields, the value and its flag are stored only
                        // after a successful mapping.
                        instance.registerMomentEnum = value5;
                        instance.registerMomentEnumSpecified = true;
                        continue;
                }
                // Any field number without a case, for example 1, 3 or 102, lands here. The
                // instance is created if this is the first field seen.
                if (instance == null)
                {
                    PBSkillEffectConf pBSkillEffectConf24 = new PBSkillEffectConf();
                    ProtoReader.NoteObject(pBSkillEffectConf24, source);
                    instance = pBSkillEffectConf24;
                }
                // AppendExtensionData consumes the unknown field and stores its data in the
                // instance's extension storage instead of discarding it. Consuming it is what lets
                // the loop move on to the next header.
                source.AppendExtensionData(instance);
            }
            // This is reached with null only when the input had no fields at all and no instance
            // was passed in, so callers still get a non-null object.
            if (instance == null)
            {
                PBSkillEffectConf pBSkillEffectConf = new PBSkillEffectConf();
                ProtoReader.NoteObject(pBSkillEffectConf, source);
                instance = pBSkillEffectConf;
            }
            // When an instance was passed in, the same object is returned; otherwise the one
            // created above is returned.
            return instance;
        }
    }
}
