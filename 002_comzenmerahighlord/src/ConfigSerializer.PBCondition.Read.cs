/*
 * Reads one PBCondition protobuf message from a protobuf-net ProtoReader, field by field, into
 * either a supplied condition or a newly created one. Field numbers 2 to 14 each set one value on
 * the condition, and in every case also set its matching Specified flag, so a consumer can tell a
 * value that was sent apart from one left at its default. The comparator, the two condition
 * variables and the two abilities are read as integers and mapped through explicit switch tables,
 * and numbers outside those tables go to ThrowEnumException. Any other field number is stored as
 * extension data on the condition. The object is created lazily, registered with NoteObject before
 * any field is written, and a non-null condition is returned whenever the method completes.
 */
namespace com.zenmera.highlord
{
    using pb = global::ProtoBuf;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    
    public sealed partial class ConfigSerializer : pb::Meta.TypeModel
    {
        /// <summary>
        /// Fills a PBCondition from the reader's current message. When instance is non-null, fields
        /// are merged into it: each value read overwrites the one already there, and any field
        /// absent from the stream keeps what the object held before, Specified flag included. When
        /// instance is null, an object is created at the first field, or after the loop if the
        /// message has no fields. The returned reference is the one passed in unless a new object
        /// had to be created, so callers must use the return value rather than their argument.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBCondition Read(global::com.zenmera.highlordserver.proto.config.PBCondition instance, pb::ProtoReader source)
        {
            // Holds the mapped comparator between the field 9 switch and the assignment to
            // instance.comparator. It is declared once, outside the loop, so it is reused if field
            // 9 appears more than once; a valid wire value from 0 to 5 always overwrites it before
            // it is copied.
            global::com.zenmera.highlordserver.proto.config.ComparatorEnum x = default(global::com.zenmera.highlordserver.proto.config.ComparatorEnum);
            // Shared by field 11 (left variable) and field 13 (right variable), which use the same
            // table. Each of those cases writes x0 in its switch before copying it out, so a valid
            // value for field 13 replaces whatever field 11 left in it.
            global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar x0 = default(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar);
            // Shared in the same way by field 12 (left ability) and field 14 (right ability). Each
            // case assigns x1 from its own wire value before copying it into leftAbility or
            // rightAbility.
            global::com.zenmera.highlordserver.proto.config.PBAbilityType x1 = default(global::com.zenmera.highlordserver.proto.config.PBAbilityType);
            // Receives the number of each field header read from the stream, which selects the
            // case in the switch below.
            int fieldNumber;
            // ReadFieldHeader yields the next field's number and 0 when the current message ends,
            // so the loop stops at the message boundary. Each case must consume exactly its own
            // field's payload, either with one Read call or by handing the field to
            // AppendExtensionData, or the next header would be read from the middle of a value.
            // Wire order does not matter, and a field repeated in the stream is handled again with
            // the last value winning: field 3 carrying 7 and then 9 leaves leftInt at 9.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Field 2 is the left operand in string form.
                    case 2:
                        // Every case starts with this same lazy creation, so the object exists
                        // before its first field is written, whatever field number comes first on
                        // the wire.
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            // The new object is passed to ProtoReader.NoteObject straight after
                            // construction and before any field is set, which protobuf-net uses to
                            // record the object being built for reference tracking. Keep this call
                            // next to the constructor in each case.
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // ReadString consumes the length-prefixed string payload of field 2.
                        string s = source.ReadString();
                        // A null result leaves the existing leftStr in place, which matters when
                        // merging into a supplied instance that already had a left string.
                        if (s != null)
                            instance.leftStr = s;
                        // The flag is set whenever field 2 is present, even when ReadString
                        // returned null and leftStr kept its earlier value.
                        instance.leftStrSpecified = true;
                        break;
                    // Field 3 is the left operand as a 32-bit integer.
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // For example, a field 3 value of 250 sets leftInt to 250. A negative
                        // value such as -5 is also accepted here, because this field has no range
                        // table.
                        instance.leftInt = source.ReadInt32();
                        // The Specified flag lets a consumer tell an explicit 0 from an omitted
                        // field: field 3 carrying 0 sets leftInt to 0 and this flag to true, while
                        // a message without field 3 does not touch either one.
                        instance.leftIntSpecified = true;
                        break;
                    // Field 4 is the left operand as a single-precision float.
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // ReadSingle consumes the field's payload as a 32-bit float; for example
                        // 1.5 is stored as leftFloat 1.5.
                        instance.leftFloat = source.ReadSingle();
                        instance.leftFloatSpecified = true;
                        break;
                    // Field 5 is the left operand as a double.
                    case 5:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // Nothing in this method checks that only one left form is present.
                        // String, integer, float, double, variable and ability can each be marked
                        // Specified at once, and this method does not choose among them.
                        instance.leftDouble = source.ReadDouble();
                        instance.leftDoubleSpecified = true;
                        break;
                    // Field 6 is the right operand in string form, read the same way as field 2.
                    case 6:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // As with field 2, a null string keeps the current rightStr.
                        string s0 = source.ReadString();
                        if (s0 != null)
                            instance.rightStr = s0;
                        // The flag is set even if rightStr kept its previous value because s0 was
                        // null.
                        instance.rightStrSpecified = true;
                        break;
                    // Field 7 is the right operand as a 32-bit integer.
                    case 7:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // For example, a field 7 value of 100 sets rightInt to 100, replacing any
                        // earlier rightInt in a merged instance.
                        instance.rightInt = source.ReadInt32();
                        instance.rightIntSpecified = true;
                        break;
                    // Field 8 is the right operand as a single-precision float.
                    case 8:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // Like field 4, this reads a 32-bit float, so a value such as 0.25 becomes
                        // rightFloat 0.25.
                        instance.rightFloat = source.ReadSingle();
                        instance.rightFloatSpecified = true;
                        break;
                    // Field 9 is the comparator. It sits between the right float and the right
                    // double in field numbering, but case order has no effect on reading, because
                    // the switch dispatches on the number alone.
                    case 9:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The comparator arrives as a plain 32-bit integer and is mapped by
                        // explicit number, not by casting. The valid range is 0 to 5. For example,
                        // wire value 3 becomes smaller and wire value 5 becomes smallerEqual.
                        // A value such as -1 or 6 raises an enum error, and in that case the
                        // comparator and its flag are left untouched.
                        int x2 = source.ReadInt32();
                        // Because each wire number is mapped to a named member case by case, the
                        // wire values stay tied to this table and do not depend on the numeric
                        // values behind ComparatorEnum. A new comparator needs a new case here to
                        // be readable.
                        switch (x2)
                        {
                            case 0:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.equal;
                                break;
                            case 1:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.notEqual;
                                break;
                            case 2:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.bigger;
                                break;
                            case 3:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.smaller;
                                break;
                            case 4:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.biggerEqual;
                                break;
                            case 5:
                                x = global::com.zenmera.highlordserver.proto.config.ComparatorEnum.smallerEqual;
                                break;
                            default:
                                // ThrowEnumException reports the enum type and the rejected number
                                // x2. The break that follows is needed by C# switch syntax.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.ComparatorEnum), x2);
                                break;
                        }
                        // The comparator and its flag are written together after the switch, so a
                        // stream with field 9 set to 2 ends with comparator bigger and
                        // comparatorSpecified true.
                        instance.comparator = x;
                        instance.comparatorSpecified = true;
                        break;
                    // Field 10 is the right operand as a double.
                    case 10:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // ReadDouble consumes the field's 64-bit payload, so a value such as 2.75
                        // becomes rightDouble 2.75.
                        instance.rightDouble = source.ReadDouble();
                        instance.rightDoubleSpecified = true;
                        break;
                    // Field 11 is the left condition variable.
                    case 11:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left variable uses the range 0 to 14. Zero maps to FixValue, 1 to
                        // TargetAttrPercent, and 14 to SourceAttr. Any other number, such as 15, raises an enum
                        // error before leftVarEnum is assigned.
                        int x3 = source.ReadInt32();
                        // Further entries in the 0 to 14 table: 4 maps to Random, 9 to TargetRank,
                        // 12 to Distance and 13 to IsEnemy. Adding a variable means extending both
                        // this switch and the one for field 13.
                        switch (x3)
                        {
                            case 0:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.FixValue;
                                break;
                            case 1:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttrPercent;
                                break;
                            case 2:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttr;
                                break;
                            case 3:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetSpeFlag;
                                break;
                            case 4:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Random;
                                break;
                            case 5:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackResult;
                                break;
                            case 6:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackType;
                                break;
                            case 7:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.CanRush;
                                break;
                            case 8:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttrPercent;
                                break;
                            case 9:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetRank;
                                break;
                            case 10:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceSpeFlag;
                                break;
                            case 11:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceRank;
                                break;
                            case 12:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Distance;
                                break;
                            case 13:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.IsEnemy;
                                break;
                            case 14:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttr;
                                break;
                            default:
                                // The enum error names PBConditionVar and the rejected number x3.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), x3);
                                break;
                        }
                        // The variable and its flag are set together only after a value in the
                        // table has been matched.
                        instance.leftVarEnum = x0;
                        instance.leftVarEnumSpecified = true;
                        break;
                    // Field 12 is the left ability.
                    case 12:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The left ability uses the range 0 to 55, with 0 mapping to hp. For
                        // example, 20 becomes hpScale and 55 becomes v19. A value of
                        // 56 or above, or any negative value, raises an enum error.
                        int x4 = source.ReadInt32();
                        // Working through the table, wire value 5 maps to attack, 12 to critical
                        // and 30 to faint. From 36 upward the members are v0 to v19, so vN comes
                        // from wire value 36 + N; for example 45 gives v9.
                        switch (x4)
                        {
                            case 0:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.hp;
                                break;
                            case 1:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp;
                                break;
                            case 2:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor;
                                break;
                            case 3:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor;
                                break;
                            case 4:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree;
                                break;
                            case 5:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.attack;
                                break;
                            case 6:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ap;
                                break;
                            case 7:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical;
                                break;
                            case 8:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic;
                                break;
                            case 9:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal;
                                break;
                            case 10:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp;
                                break;
                            case 11:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.poison;
                                break;
                            case 12:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.critical;
                                break;
                            case 13:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.miss;
                                break;
                            case 14:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.shoot;
                                break;
                            case 15:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity;
                                break;
                            case 16:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale;
                                break;
                            case 17:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale;
                                break;
                            case 18:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale;
                                break;
                            case 19:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale;
                                break;
                            case 20:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale;
                                break;
                            case 21:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale;
                                break;
                            case 22:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.apScale;
                                break;
                            case 23:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale;
                                break;
                            case 24:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale;
                                break;
                            case 25:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.healScale;
                                break;
                            case 26:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energy;
                                break;
                            case 27:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec;
                                break;
                            case 28:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill;
                                break;
                            case 29:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce;
                                break;
                            case 30:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.faint;
                                break;
                            case 31:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.stone;
                                break;
                            case 32:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower;
                                break;
                            case 33:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower;
                                break;
                            case 34:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.shield;
                                break;
                            case 35:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.superShield;
                                break;
                            case 36:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v0;
                                break;
                            case 37:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v1;
                                break;
                            case 38:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v2;
                                break;
                            case 39:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v3;
                                break;
                            case 40:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v4;
                                break;
                            case 41:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v5;
                                break;
                            case 42:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v6;
                                break;
                            case 43:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v7;
                                break;
                            case 44:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v8;
                                break;
                            case 45:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v9;
                                break;
                            case 46:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v10;
                                break;
                            case 47:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v11;
                                break;
                            case 48:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v12;
                                break;
                            case 49:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v13;
                                break;
                            case 50:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v14;
                                break;
                            case 51:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v15;
                                break;
                            case 52:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v16;
                                break;
                            case 53:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v17;
                                break;
                            case 54:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v18;
                                break;
                            case 55:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v19;
                                break;
                            default:
                                // The enum error names PBAbilityType and the rejected number x4.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBAbilityType), x4);
                                break;
                        }
                        // As with the other enum fields, the ability and its flag are assigned
                        // together once the switch has matched a value.
                        instance.leftAbility = x1;
                        instance.leftAbilitySpecified = true;
                        break;
                    // Field 13 is the right condition variable.
                    case 13:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The right variable uses the same 0 to 14 table as field 11, so the two
                        // switches must be changed together. For example, wire value 4 becomes
                        // Random on this side too.
                        int x5 = source.ReadInt32();
                        // For example, wire value 13 maps to IsEnemy and 0 to FixValue, exactly as
                        // for the left variable.
                        switch (x5)
                        {
                            case 0:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.FixValue;
                                break;
                            case 1:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttrPercent;
                                break;
                            case 2:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetAttr;
                                break;
                            case 3:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetSpeFlag;
                                break;
                            case 4:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Random;
                                break;
                            case 5:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackResult;
                                break;
                            case 6:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.AttackType;
                                break;
                            case 7:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.CanRush;
                                break;
                            case 8:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttrPercent;
                                break;
                            case 9:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.TargetRank;
                                break;
                            case 10:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceSpeFlag;
                                break;
                            case 11:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceRank;
                                break;
                            case 12:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.Distance;
                                break;
                            case 13:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.IsEnemy;
                                break;
                            case 14:
                                x0 = global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar.SourceAttr;
                                break;
                            default:
                                // The enum error names PBConditionVar and the rejected number x5.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), x5);
                                break;
                        }
                        // This writes the value mapped for field 13 into rightVarEnum; leftVarEnum
                        // is not touched, even though both cases share x0.
                        instance.rightVarEnum = x0;
                        instance.rightVarEnumSpecified = true;
                        break;
                    // Field 14 is the right ability. It uses the same 0 to 55 table as field 12,
                    // so the two switches must be kept in step.
                    case 14:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // The ability arrives as a plain integer; negative numbers and numbers
                        // above 55 fall to the default branch.
                        int x6 = source.ReadInt32();
                        // For example, wire value 34 maps to shield, 35 to superShield and 50 to
                        // v14 (36 + 14), the same members that field 12 gives for those numbers.
                        switch (x6)
                        {
                            case 0:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.hp;
                                break;
                            case 1:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp;
                                break;
                            case 2:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor;
                                break;
                            case 3:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor;
                                break;
                            case 4:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree;
                                break;
                            case 5:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.attack;
                                break;
                            case 6:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.ap;
                                break;
                            case 7:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical;
                                break;
                            case 8:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic;
                                break;
                            case 9:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal;
                                break;
                            case 10:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp;
                                break;
                            case 11:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.poison;
                                break;
                            case 12:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.critical;
                                break;
                            case 13:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.miss;
                                break;
                            case 14:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.shoot;
                                break;
                            case 15:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity;
                                break;
                            case 16:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale;
                                break;
                            case 17:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale;
                                break;
                            case 18:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale;
                                break;
                            case 19:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale;
                                break;
                            case 20:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale;
                                break;
                            case 21:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale;
                                break;
                            case 22:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.apScale;
                                break;
                            case 23:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale;
                                break;
                            case 24:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale;
                                break;
                            case 25:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.healScale;
                                break;
                            case 26:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energy;
                                break;
                            case 27:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec;
                                break;
                            case 28:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill;
                                break;
                            case 29:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce;
                                break;
                            case 30:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.faint;
                                break;
                            case 31:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.stone;
                                break;
                            case 32:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower;
                                break;
                            case 33:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower;
                                break;
                            case 34:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.shield;
                                break;
                            case 35:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.superShield;
                                break;
                            case 36:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v0;
                                break;
                            case 37:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v1;
                                break;
                            case 38:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v2;
                                break;
                            case 39:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v3;
                                break;
                            case 40:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v4;
                                break;
                            case 41:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v5;
                                break;
                            case 42:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v6;
                                break;
                            case 43:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v7;
                                break;
                            case 44:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v8;
                                break;
                            case 45:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v9;
                                break;
                            case 46:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v10;
                                break;
                            case 47:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v11;
                                break;
                            case 48:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v12;
                                break;
                            case 49:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v13;
                                break;
                            case 50:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v14;
                                break;
                            case 51:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v15;
                                break;
                            case 52:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v16;
                                break;
                            case 53:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v17;
                                break;
                            case 54:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v18;
                                break;
                            case 55:
                                x1 = global::com.zenmera.highlordserver.proto.config.PBAbilityType.v19;
                                break;
                            default:
                                // The enum error names PBAbilityType and the rejected number x6.
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBAbilityType), x6);
                                break;
                        }
                        // For example, field 14 carrying 26 sets rightAbility to energy and
                        // rightAbilitySpecified to true.
                        instance.rightAbility = x1;
                        instance.rightAbilitySpecified = true;
                        break;
                    // Any field number not listed above, such as 1 or anything above 14, ends up
                    // here.
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                            pb::ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are handed to AppendExtensionData, which reads the
                        // field's payload into the instance's extension storage. This also moves
                        // the reader past the field, so the next ReadFieldHeader starts at the
                        // following one. The cast requires PBCondition to implement IExtensible.
                        source.AppendExtensionData((pb::IExtensible)instance);
                        break;
                }
            // A message with no fields ends the loop at once. If no instance was supplied it is
            // still null here, so it is created and noted now, giving an object on which this
            // method has set no fields rather than returning null.
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.config.PBCondition();
                pb::ProtoReader.NoteObject(instance, source);
            }
            // The result is either the caller's object with the stream's fields merged in, or the
            // object created inside this method.
            return instance;
        }
    }
}
