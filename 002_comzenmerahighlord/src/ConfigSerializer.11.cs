namespace com.zenmera.highlord
{
    using pb = global::ProtoBuf;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    
    public sealed partial class ConfigSerializer : pb::Meta.TypeModel
    {
        /// <summary>
        /// Reads one PBCondition from the reader, field by field, until the reader reports no more
        /// field headers. Callers may pass null or an existing object. A null instance is created
        /// only when the first field arrives, or at the end if no field arrives at all. The method
        /// therefore never returns null, and an empty message yields a fresh PBCondition with every
        /// Specified flag false. When an existing instance is passed, fields that are absent from
        /// the stream keep their current values and flags. Fields that appear are overwritten, so
        /// the last occurrence of a repeated field wins.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBCondition Read(global::com.zenmera.highlordserver.proto.config.PBCondition instance, pb::ProtoReader source)
        {
            // These three enum locals are shared across cases. x0 serves both leftVarEnum (field
            // 11) and rightVarEnum (field 13), and x1 serves both leftAbility (field 12) and
            // rightAbility (field 14). Each case assigns the local in its inner switch before
            // copying it. Any value that is not listed goes to ThrowEnumException, which raises an
            // error rather than copying a value from an earlier field.
            global::com.zenmera.highlordserver.proto.config.ComparatorEnum x = default(global::com.zenmera.highlordserver.proto.config.ComparatorEnum);
            global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar x0 = default(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar);
            global::com.zenmera.highlordserver.proto.config.PBAbilityType x1 = default(global::com.zenmera.highlordserver.proto.config.PBAbilityType);
            int fieldNumber;
            // ReadFieldHeader returns zero or less at the end of this message or group, which ends
            // the loop. Fields may arrive in any order. Each case deals only with its own field
            // number.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            // The new object is registered with the reader before any of its
                            // fields are filled. This way, reference tracking in the reader sees
                            // the same instance that is later returned. Every case repeats this
                            // create-then-register step, because any field may be the first one in
                            // the stream.
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        string s = source.ReadString();
                        // A null string leaves any earlier leftStr in place, but leftStrSpecified
                        // is still set to true below. For a zero-length string, the returned value
                        // is stored as it is.
                        if (s != null)
                            instance.leftStr = s;
                        // Each Specified flag records that the field was present on the wire.
                        // Without it, a stored default such as 0, 0.0 or the first enum member
                        // could not be told apart from an absent field.
                        instance.leftStrSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left integer is read as a 32-bit value and replaces any earlier one.
                        // Its flag shows presence even when the value is 0.
                        instance.leftInt = source.ReadInt32();
                        instance.leftIntSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // ReadSingle reads a 32-bit float. Field 4 must keep that wire width,
                        // while fields 5 and 10 use ReadDouble for 64-bit values.
                        instance.leftFloat = source.ReadSingle();
                        instance.leftFloatSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left double is kept separate from leftFloat. Both may be present at
                        // the same time, and each has its own flag.
                        instance.leftDouble = source.ReadDouble();
                        instance.leftDoubleSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        string s0 = source.ReadString();
                        // This follows the same rule as leftStr: a null read keeps the old
                        // rightStr, while rightStrSpecified becomes true either way.
                        if (s0 != null)
                            instance.rightStr = s0;
                        instance.rightStrSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right integer mirrors field 3 on the other side of the comparison.
                        instance.rightInt = source.ReadInt32();
                        instance.rightIntSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right float mirrors field 4 and is also a 32-bit single.
                        instance.rightFloat = source.ReadSingle();
                        instance.rightFloatSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The comparator arrives as a plain 32-bit integer and is mapped by
                        // explicit number, not by casting. The valid range is 0 to 5. For example,
                        // wire value 3 becomes LESS_EQUAL and wire value 5 becomes GREATER_EQUAL.
                        // A value such as -1 or 6 raises an enum error, and in that case the
                        // comparator and its flag are left untouched.
                        int x2 = source.ReadInt32();
                        switch (x2)
                        {
                            case 0:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.EQUAL;
                                break;
                            case 1:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.NOT_EQUAL;
                                break;
                            case 2:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.LESS;
                                break;
                            case 3:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.LESS_EQUAL;
                                break;
                            case 4:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.GREATER;
                                break;
                            case 5:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.GREATER_EQUAL;
                                break;
                            default:
                                // ThrowEnumException reports the enum type and the offending raw
                                // number. The break that follows only keeps the switch well
                                // formed.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.ComparatorEnum), x2);
                                break;
                        }
                        // This line is reached only after a mapped value, so comparatorSpecified
                        // is never set for a number outside 0 to 5.
                        instance.comparator = x;
                        instance.comparatorSpecified = true;
                        break;
                    case 10:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right double is stored under field 10, which sits after the
                        // comparator in numbering. The case order here does not affect reading,
                        // because dispatch is by number.
                        instance.rightDouble = source.ReadDouble();
                        instance.rightDoubleSpecified = true;
                        break;
                    case 11:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left variable uses the range 0 to 14. Zero maps to Empty, 1 to
                        // score, and 14 to bag6X. Any other number, such as 15, raises an enum
                        // error before leftVarEnum is assigned.
                        int x3 = source.ReadInt32();
                        switch (x3)
                        {
                            case 0:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Empty;
                                break;
                            case 1:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.score;
                                break;
                            case 2:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.kill;
                                break;
                            case 3:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.timeLeft;
                                break;
                            case 4:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.stageID;
                                break;
                            case 5:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMinX;
                                break;
                            case 6:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMaxX;
                                break;
                            case 7:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMinY;
                                break;
                            case 8:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMaxY;
                                break;
                            case 9:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag1X;
                                break;
                            case 10:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag2X;
                                break;
                            case 11:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag3X;
                                break;
                            case 12:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag4X;
                                break;
                            case 13:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag5X;
                                break;
                            case 14:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag6X;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), x3);
                                break;
                        }
                        // Once the mapping succeeds, x0 holds the value mapped in this case, so it
                        // is safe to copy even though field 13 reuses the same local.
                        instance.leftVarEnum = x0;
                        instance.leftVarEnumSpecified = true;
                        break;
                    case 12:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left ability uses the range 0 to 55, with 0 mapping to Empty. For
                        // example, 20 becomes ADD_BULLET and 55 becomes BULLET_CONTROL. A value of
                        // 56 or above, or any negative value, raises an enum error.
                        int x4 = source.ReadInt32();
                        switch (x4)
                        {
                            case 0:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.Empty;
                                break;
                            case 1:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ADD_GOLD;
                                break;
                            case 2:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ADD_HP;
                                break;
                            case 3:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_CAST_ABILITY;
                                break;
                            case 4:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_CYCLE;
                                break;
                            case 5:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CONDITION_RELATION;
                                break;
                            case 6:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CONDITION_COST;
                                break;
                            case 7:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_SELF;
                                break;
                            case 8:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_STRONGEST;
                                break;
                            case 9:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_WEAKEST;
                                break;
                            case 10:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_FARNEAREST;
                                break;
                            case 11:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_FARTHEST;
                                break;
                            case 12:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.FILTER_PARTY;
                                break;
                            case 13:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SUMMON_HERO;
                                break;
                            case 14:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SUMMON_HERO_IF_ABSENT;
                                break;
                            case 15:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_LORD_MANA;
                                break;
                            case 16:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.VOICE;
                                break;
                            case 17:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_TIME;
                                break;
                            case 18:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_POS_X;
                                break;
                            case 19:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_LORD_MANA_ACC;
                                break;
                            case 20:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_BULLET;
                                break;
                            case 21:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_GO_BACK;
                                break;
                            case 22:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ATTACK_BACK;
                                break;
                            case 23:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.RELEASE_BULLET_AWAY;
                                break;
                            case 24:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_ELEMENT;
                                break;
                            case 25:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_BACK_PART;
                                break;
                            case 26:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.UNLOCK_ELEMENT;
                                break;
                            case 27:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.HERO_SWITCH_POS;
                                break;
                            case 28:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_NAPPING;
                                break;
                            case 29:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_INVINCIBLE;
                                break;
                            case 30:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_IMMUNE;
                                break;
                            case 31:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_STATUS_EFFECT;
                                break;
                            case 32:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CAMERA_CONTROL;
                                break;
                            case 33:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_BULLET_KILL;
                                break;
                            case 34:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_FORWARD_SPEED;
                                break;
                            case 35:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_BECOME_ENEMY;
                                break;
                            case 36:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_KILL_SELF;
                                break;
                            case 37:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_ELEMENT_TILE;
                                break;
                            case 38:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.REMOVE_TRAP;
                                break;
                            case 39:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_BACK_PART_TILE;
                                break;
                            case 40:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.RELEASE_TRAP_BULLET;
                                break;
                            case 41:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_ACCUMULATE_POINT;
                                break;
                            case 42:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_EAT;
                                break;
                            case 43:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SHOW_PIP;
                                break;
                            case 44:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_SHUT_DOWN;
                                break;
                            case 45:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_MOVE;
                                break;
                            case 46:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_FOLLOW;
                                break;
                            case 47:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_LINE;
                                break;
                            case 48:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_KAMIKAZE;
                                break;
                            case 49:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_EFFECT_ON_TARGET;
                                break;
                            case 50:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_IMMEDIATE;
                                break;
                            case 51:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_FLOAT;
                                break;
                            case 52:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_RANDOM;
                                break;
                            case 53:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.DELETE_SELF_BULLET;
                                break;
                            case 54:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_EFFECT_ON_CAMERA;
                                break;
                            case 55:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_CONTROL;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBAbilityType), x4);
                                break;
                        }
                        // The mapped ability from this case is copied here, before field 14 can
                        // reuse x1.
                        instance.leftAbility = x1;
                        instance.leftAbilitySpecified = true;
                        break;
                    case 13:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right variable uses the same 0 to 14 table as field 11, so the two
                        // switches must be changed together. For example, wire value 4 becomes
                        // stageID on this side too.
                        int x5 = source.ReadInt32();
                        switch (x5)
                        {
                            case 0:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Empty;
                                break;
                            case 1:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.score;
                                break;
                            case 2:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.kill;
                                break;
                            case 3:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.timeLeft;
                                break;
                            case 4:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.stageID;
                                break;
                            case 5:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMinX;
                                break;
                            case 6:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMaxX;
                                break;
                            case 7:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMinY;
                                break;
                            case 8:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.heroMaxY;
                                break;
                            case 9:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag1X;
                                break;
                            case 10:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag2X;
                                break;
                            case 11:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag3X;
                                break;
                            case 12:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag4X;
                                break;
                            case 13:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag5X;
                                break;
                            case 14:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.bag6X;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), x5);
                                break;
                        }
                        // The value is copied immediately for the same reason as field 11: the
                        // shared local is overwritten by the next enum field read.
                        instance.rightVarEnum = x0;
                        instance.rightVarEnumSpecified = true;
                        break;
                    case 14:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right ability uses the same 0 to 55 table as field 12. A new ability
                        // member has to be added to both switches, or it will be rejected on one
                        // side only.
                        int x6 = source.ReadInt32();
                        switch (x6)
                        {
                            case 0:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.Empty;
                                break;
                            case 1:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ADD_GOLD;
                                break;
                            case 2:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ADD_HP;
                                break;
                            case 3:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_CAST_ABILITY;
                                break;
                            case 4:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_CYCLE;
                                break;
                            case 5:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CONDITION_RELATION;
                                break;
                            case 6:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CONDITION_COST;
                                break;
                            case 7:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_SELF;
                                break;
                            case 8:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_STRONGEST;
                                break;
                            case 9:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_WEAKEST;
                                break;
                            case 10:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_FARNEAREST;
                                break;
                            case 11:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.TARGET_FARTHEST;
                                break;
                            case 12:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.FILTER_PARTY;
                                break;
                            case 13:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SUMMON_HERO;
                                break;
                            case 14:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SUMMON_HERO_IF_ABSENT;
                                break;
                            case 15:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_LORD_MANA;
                                break;
                            case 16:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.VOICE;
                                break;
                            case 17:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_TIME;
                                break;
                            case 18:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_POS_X;
                                break;
                            case 19:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_LORD_MANA_ACC;
                                break;
                            case 20:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_BULLET;
                                break;
                            case 21:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_GO_BACK;
                                break;
                            case 22:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_ATTACK_BACK;
                                break;
                            case 23:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.RELEASE_BULLET_AWAY;
                                break;
                            case 24:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_ELEMENT;
                                break;
                            case 25:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_BACK_PART;
                                break;
                            case 26:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.UNLOCK_ELEMENT;
                                break;
                            case 27:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.HERO_SWITCH_POS;
                                break;
                            case 28:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_NAPPING;
                                break;
                            case 29:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_INVINCIBLE;
                                break;
                            case 30:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_IMMUNE;
                                break;
                            case 31:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_STATUS_EFFECT;
                                break;
                            case 32:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.CAMERA_CONTROL;
                                break;
                            case 33:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_BULLET_KILL;
                                break;
                            case 34:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SET_FORWARD_SPEED;
                                break;
                            case 35:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_BECOME_ENEMY;
                                break;
                            case 36:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_KILL_SELF;
                                break;
                            case 37:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_ELEMENT_TILE;
                                break;
                            case 38:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.REMOVE_TRAP;
                                break;
                            case 39:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_TRAP_BACK_PART_TILE;
                                break;
                            case 40:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.RELEASE_TRAP_BULLET;
                                break;
                            case 41:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_ACCUMULATE_POINT;
                                break;
                            case 42:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_EAT;
                                break;
                            case 43:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.SHOW_PIP;
                                break;
                            case 44:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.EFFECT_SHUT_DOWN;
                                break;
                            case 45:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_MOVE;
                                break;
                            case 46:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_FOLLOW;
                                break;
                            case 47:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_LINE;
                                break;
                            case 48:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_KAMIKAZE;
                                break;
                            case 49:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_EFFECT_ON_TARGET;
                                break;
                            case 50:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_IMMEDIATE;
                                break;
                            case 51:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_FLOAT;
                                break;
                            case 52:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_RANDOM;
                                break;
                            case 53:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.DELETE_SELF_BULLET;
                                break;
                            case 54:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ADD_EFFECT_ON_CAMERA;
                                break;
                            case 55:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.BULLET_CONTROL;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBAbilityType), x6);
                                break;
                        }
                        // The mapped right ability is stored and its presence flag set. Both are
                        // left unchanged if the number was rejected above.
                        instance.rightAbility = x1;
                        instance.rightAbilitySpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // Any field number without its own case lands here, including field 1,
                        // which no case handles. The field is kept as extension data on the
                        // instance instead of being skipped, so it survives a later write. The
                        // cast requires PBCondition to implement IExtensible, and it fails at run
                        // time if that interface is removed.
                        source.AppendExtensionData((pb::IExtensible)instance);
                        break;
                }
            // This is reached when the stream held no fields at all, for example a zero-length
            // embedded message. The object is still created and registered so the caller always
            // gets a non-null result.
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                pb::ProtoReader.NoteObject(instance, source);
            }
            // The returned object is the one passed in when it was not null. Otherwise it is the
            // instance created and registered above.
            return instance;
        }
    }
}
