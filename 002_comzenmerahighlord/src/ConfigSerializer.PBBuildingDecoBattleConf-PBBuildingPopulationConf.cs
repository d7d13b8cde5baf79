/*
 * Decodes and encodes building configuration messages using protobuf-net's low-level ProtoReader
 * and ProtoWriter, as per-type parts of a ConfigSerializer TypeModel. Each Read loops over field
 * headers and dispatches on the field number. It creates the target object lazily, when the first
 * field arrives or when the input ends, and registers it with NoteObject before filling it.
 * Repeated numeric fields accept both the packed encoding (one length-delimited block) and the
 * unpacked one (one header per element), and scalar fields set a matching Specified flag. Each
 * Write rejects subclasses, emits only the fields that are present, and finishes by writing out
 * any unknown fields kept as extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Builds or fills a PBBuildingDecoBattleConf from the current message in source. When the
        /// caller passes null, the object is created on the first field seen, or at the end if the
        /// message has no fields, so the returned value is never null. Field 1 carries ability
        /// types, field 2 float values, field 3 powerRank and field 4 level. Any other field number
        /// is kept as extension data rather than skipped.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf Read(com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf instance, global::ProtoBuf.ProtoReader source)
        {
            // nval is declared outside both decoding loops and holds the most recently decoded
            // ability type; each pass through an enum switch overwrites it before it is added to
            // the list.
            com.zenmera.highlordserver.proto.config.PBAbilityType nval = default(com.zenmera.highlordserver.proto.config.PBAbilityType);
            // The field number from the last key read; a value of 0 signals the end of the current
            // message or sub-item.
            int fieldNumber;
            // ReadFieldHeader returns the next key's field number, or 0 when no data is left, so
            // the body runs once per field occurrence and is skipped entirely for an empty
            // message. It also records the wire type, which the branches below inspect through
            // source.WireType.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                List<com.zenmera.highlordserver.proto.config.PBAbilityType> __pbn__abilities;
                int num2;
                switch (fieldNumber)
                {
                    // Field 1 is a repeated PBAbilityType. A writer may send it packed, as header
                    // 0x0A (field 1, wire type 2) followed by a byte length and a run of varints.
                    // It may also send it unpacked, as header 0x08 (field 1, varint) before each
                    // single value. Both shapes are handled below.
                    case 1:
                        // The instance is created only here, on demand, so that an instance
                        // supplied by the caller is filled in place. NoteObject registers a new
                        // object with the reader immediately after construction, before any of its
                        // field data is read.
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reuses the list already held by the instance, when there is one, so a
                        // second occurrence of field 1 appends after the elements already present.
                        // A new list is made only when the property is null.
                        __pbn__abilities = instance.abilities;
                        if (__pbn__abilities == null)
                        {
                            __pbn__abilities = new List<com.zenmera.highlordserver.proto.config.PBAbilityType>();
                        }
                        // WireType.String is protobuf's length-delimited wire type, which for a
                        // repeated numeric field means the packed form; any other wire type means
                        // a single unpacked element.
                        if (source.WireType == WireType.String)
                        {
                            // StartSubItem reads the block length and limits reading to that many
                            // bytes. The returned token must be handed to EndSubItem afterwards so
                            // that the reader goes back to the enclosing message's bounds.
                            SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block.
                            // For the field bytes 0A 02 05 0C, the block is two bytes long, so the
                            // loop runs twice and reads 5 and then 12, which map to attack and
                            // critical.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                List<com.zenmera.highlordserver.proto.config.PBAbilityType> t = __pbn__abilities;

                                // Each element is a varint read as a 32-bit integer; the switch
                                // below maps that number to the PBAbilityType member declared for
                                // it.
                                int num4 = source.ReadInt32();
                                // The table covers the numbers 0 to 55. Numbers 0 to 35 map to
                                // named stats, and 36 to 55 map to v0 through v19 in order, so 40
                                // becomes v4. Any number outside the table goes to the default
                                // branch.
                                switch (num4)
                                {
                                    case 0:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.hp;
                                        break;

                                    case 1:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp;
                                        break;

                                    case 2:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor;
                                        break;

                                    case 3:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor;
                                        break;

                                    case 4:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree;
                                        break;

                                    case 5:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.attack;
                                        break;

                                    case 6:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.ap;
                                        break;

                                    case 7:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical;
                                        break;

                                    case 8:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic;
                                        break;

                                    case 9:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal;
                                        break;

                                    case 10:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp;
                                        break;

                                    case 11:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.poison;
                                        break;

                                    case 12:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.critical;
                                        break;

                                    case 13:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.miss;
                                        break;

                                    case 14:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.shoot;
                                        break;

                                    case 15:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity;
                                        break;

                                    case 16:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale;
                                        break;

                                    case 17:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale;
                                        break;

                                    case 18:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale;
                                        break;

                                    case 19:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale;
                                        break;

                                    case 20:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale;
                                        break;

                                    case 21:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale;
                                        break;

                                    case 22:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.apScale;
                                        break;

                                    case 23:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale;
                                        break;

                                    case 24:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale;
                                        break;

                                    case 25:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.healScale;
                                        break;

                                    case 26:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energy;
                                        break;

                                    case 27:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec;
                                        break;

                                    case 28:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill;
                                        break;

                                    case 29:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce;
                                        break;

                                    case 30:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.faint;
                                        break;

                                    case 31:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.stone;
                                        break;

                                    case 32:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower;
                                        break;

                                    case 33:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower;
                                        break;

                                    case 34:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.shield;
                                        break;

                                    case 35:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.superShield;
                                        break;

                                    case 36:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v0;
                                        break;

                                    case 37:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v1;
                                        break;

                                    case 38:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v2;
                                        break;

                                    case 39:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v3;
                                        break;

                                    case 40:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v4;
                                        break;

                                    case 41:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v5;
                                        break;

                                    case 42:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v6;
                                        break;

                                    case 43:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v7;
                                        break;

                                    case 44:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v8;
                                        break;

                                    case 45:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v9;
                                        break;

                                    case 46:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v10;
                                        break;

                                    case 47:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v11;
                                        break;

                                    case 48:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v12;
                                        break;

                                    case 49:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v13;
                                        break;

                                    case 50:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v14;
                                        break;

                                    case 51:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v15;
                                        break;

                                    case 52:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v16;
                                        break;

                                    case 53:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v17;
                                        break;

                                    case 54:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v18;
                                        break;

                                    case 55:
                                        nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v19;
                                        break;

                                    // A number with no matching member is passed to
                                    // ThrowEnumException together with the enum type, so the error
                                    // names both the type and the offending value.
                                    default:
                                        source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBAbilityType), num4);
                                        break;
                                }
                                // Values are appended in stream order, so the list keeps the order
                                // in which they were written, and repeated values remain as
                                // separate entries.
                                t.Add(nval);
                            }
                            // Closing the sub-item checks that the packed block was read to its
                            // declared length and restores the outer message's read limit.
                            global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                            // Leaves the switch for the next field header, so the packed path
                            // never runs into the unpacked loop below or into the unknown-field
                            // handling.
                            continue;
                        }
                        // Unpacked form. The current field number is saved so that
                        // TryReadFieldHeader can keep consuming directly following keys with the
                        // same number. For the bytes 08 02 08 03, the loop reads 2
                        // (physicalArmor), accepts the next 08, reads 3 (magicArmor), and then
                        // stops at the first key that belongs to another field. That key is left
                        // for ReadFieldHeader.
                        int tmp = source.FieldNumber;
                        do
                        {
                            List<com.zenmera.highlordserver.proto.config.PBAbilityType> t = __pbn__abilities;
                            // Uses the same number-to-member table as the packed branch, so the
                            // two switches must be changed together whenever the enum gains
                            // members.
                            num2 = source.ReadInt32();
                            switch (num2)
                            {
                                case 0:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.hp;
                                    break;

                                case 1:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.maxHp;
                                    break;

                                case 2:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmor;
                                    break;

                                case 3:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmor;
                                    break;

                                case 4:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.damageFree;
                                    break;

                                case 5:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.attack;
                                    break;

                                case 6:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.ap;
                                    break;

                                case 7:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.realPhysical;
                                    break;

                                case 8:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.realMagic;
                                    break;

                                case 9:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.killToHeal;
                                    break;

                                case 10:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.autoHp;
                                    break;

                                case 11:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.poison;
                                    break;

                                case 12:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.critical;
                                    break;

                                case 13:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.miss;
                                    break;

                                case 14:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.shoot;
                                    break;

                                case 15:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.tenacity;
                                    break;

                                case 16:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.throughAttackScale;
                                    break;

                                case 17:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.coolDownScale;
                                    break;

                                case 18:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.moveSpeedScale;
                                    break;

                                case 19:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.violenceScale;
                                    break;

                                case 20:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.hpScale;
                                    break;

                                case 21:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.attackScale;
                                    break;

                                case 22:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.apScale;
                                    break;

                                case 23:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.physicalArmorScale;
                                    break;

                                case 24:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.magicArmorScale;
                                    break;

                                case 25:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.healScale;
                                    break;

                                case 26:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energy;
                                    break;

                                case 27:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerSec;
                                    break;

                                case 28:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyRestorePerKill;
                                    break;

                                case 29:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.energyReduce;
                                    break;

                                case 30:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.faint;
                                    break;

                                case 31:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.stone;
                                    break;

                                case 32:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.interruptPower;
                                    break;

                                case 33:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.steelArmorPower;
                                    break;

                                case 34:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.shield;
                                    break;

                                case 35:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.superShield;
                                    break;

                                case 36:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v0;
                                    break;

                                case 37:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v1;
                                    break;

                                case 38:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v2;
                                    break;

                                case 39:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v3;
                                    break;

                                case 40:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v4;
                                    break;

                                case 41:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v5;
                                    break;

                                case 42:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v6;
                                    break;

                                case 43:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v7;
                                    break;

                                case 44:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v8;
                                    break;

                                case 45:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v9;
                                    break;

                                case 46:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v10;
                                    break;

                                case 47:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v11;
                                    break;

                                case 48:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v12;
                                    break;

                                case 49:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v13;
                                    break;

                                case 50:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v14;
                                    break;
                                case 51:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v15;
                                    break;

                                case 52:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v16;
                                    break;

                                case 53:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v17;
                                    break;

                                case 54:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v18;
                                    break;

                                case 55:
                                    nval = com.zenmera.highlordserver.proto.config.PBAbilityType.v19;
                                    break;

                                // As in the packed branch, a number that is not in the table is
                                // passed to ThrowEnumException with the enum type.
                                default:
                                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBAbilityType), num2);
                                    break;
                            }
                            // One value is appended per element read. Field 1 runs that are split
                            // up by other fields in between are all appended, each time to the
                            // list obtained above.
                            t.Add(nval);
                        }
                        while (source.TryReadFieldHeader(tmp));
                        // Every element of the run has been consumed; control returns to the outer
                        // loop for the next field header.
                        continue;

                    // Field 2 is a repeated float. The packed form is one length-delimited block
                    // of four-byte values, so a block length of 8 holds two floats. The unpacked
                    // form puts header 0x15 (field 2, Fixed32) before each float.
                    case 2:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // As with field 1, a list already on the instance is reused and appended
                        // to, and a new list is made only when the property is null.
                        List<float> __pbn__abilityValues = instance.abilityValues;
                        if (__pbn__abilityValues == null)
                        {
                            __pbn__abilityValues = new List<float>();
                        }
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue is called with Fixed32, so each step consumes exactly
                            // four bytes of the block; a 12-byte block yields three floats.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Fixed32, source))
                            {
                                __pbn__abilityValues.Add(source.ReadSingle());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        }
                        else
                        {
                            // Here num2 holds the field number for the repeat check. Fields 3 and
                            // 4 later reuse the same variable for the decoded value.
                            num2 = source.FieldNumber;
                            do
                            {
                                __pbn__abilityValues.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        // The packed and unpacked paths both end here, and this case never reaches
                        // the extension-data handling.
                        continue;

                    // Field 3 is a single int32 varint stored in powerRank. If the field occurs
                    // more than once, the last occurrence overwrites the earlier ones.
                    case 3:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.powerRank = num2;
                        // The Specified flag records that the field was present in the stream,
                        // which keeps an explicit 0 distinguishable from a field that never
                        // appeared.
                        instance.powerRankSpecified = true;
                        continue;

                    // Field 4 is level, an int32 varint with header 0x20. A negative value arrives
                    // as a ten-byte varint, and ReadInt32 narrows it back to the negative int.
                    case 4:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.level = num2;
                        // Like powerRank, level is marked as present even when the decoded value
                        // is 0.
                        instance.levelSpecified = true;
                        continue;
                }
                // Reached only for field numbers that no case matched, because every matched case
                // ends with continue. The instance must exist before an unknown field can be
                // attached to it.
                if (instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData keeps the raw unknown field on the instance's extension
                // storage rather than discarding it.
                source.AppendExtensionData(instance);
            }
            // When the caller passed null and the message had no fields, a new instance is still
            // created and registered, so the result has every Specified flag false instead of
            // being null.
            if (instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns either the instance the caller supplied, now filled, or the one created
            // during decoding.
            return instance;
        }

        /// <summary>
        /// Encodes a PBBuildingDecoDisplayConf with fields in the order 1, 2, 3, followed by any
        /// stored unknown fields. Null lists and an unset level write no bytes, so an instance with
        /// nothing set produces only its extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf instance, ProtoWriter dest)
        {
            // Only the exact type is accepted, and a derived instance is rejected through
            // ThrowUnexpectedSubtype. This method writes only the three fields declared here.
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf), instance.GetType());
            }
            // Strings have no packed form, so each element is written with its own key, header
            // 0x0A. The list ["a", "b"] becomes 0A 01 61 0A 01 62.
            List<string> __pbn__abilities = instance.abilities;
            if (__pbn__abilities != null)
            {
                List<string>.Enumerator enumerator= __pbn__abilities.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
            // Floats are also written unpacked, each with header 0x15 followed by four bytes, so a
            // list of three floats takes 15 bytes. The Read below accepts this form as well as the
            // packed one.
            List<float> __pbn__abilityValues = instance.abilityValues;
            if (__pbn__abilityValues != null)
            {
                List<float>.Enumerator enumerator3= __pbn__abilityValues.GetEnumerator();

                while (enumerator3.MoveNext())
                {
                    float num2 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(num2, dest);
                }
            }
            // level is written only when levelSpecified is set. A level of 0 with the flag set is
            // still written, as 18 00.
            if (instance.levelSpecified)
            {
                int num3 = instance.level;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            // Writes the unknown fields captured by an earlier Read after the known ones, so
            // fields this code does not decode survive a read and write round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the Write above. Field 1 is read as strings, field 2 as floats, field 3 as
        /// level, and any other field is kept as extension data. When the caller passes null, the
        /// instance is created lazily on the first field or at the end.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf Read(com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf instance, ProtoReader source)
        {
            int fieldNumber;
            // Loops once per field occurrence until ReadFieldHeader returns 0 at the end of the
            // message.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                List<string> __pbn__abilities;
                int num2;
                switch (fieldNumber)
                {
                    // Field 1 has no WireType.String branch, because for strings the
                    // length-delimited wire type is the ordinary per-element form, not a packed
                    // block.
                    case 1:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A list already on the instance is reused so that later field 1 elements
                        // are appended after it; a new list is made only when the property is
                        // null.
                        __pbn__abilities = instance.abilities;
                        if (__pbn__abilities == null)
                        {
                            __pbn__abilities = new List<string>();
                        }
                        // TryReadFieldHeader keeps consuming field 1 keys as long as they follow
                        // one another directly, reading one string per key. The bytes 0A 01 61 0A
                        // 01 62 yield "a" and "b" in a single pass.
                        num2 = source.FieldNumber;
                        do
                        {
                            __pbn__abilities.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;

                    // Field 2 floats are accepted in either form. Both the unpacked output of the
                    // Write above and packed blocks from other writers decode to the same list.
                    case 2:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        List<float> __pbn__abilityValues = instance.abilityValues;
                        if (__pbn__abilityValues == null)
                        {
                            __pbn__abilityValues = new List<float>();
                        }
                        // Packed block of four-byte floats; the sub-item token limits reading to
                        // the declared length and is closed once HasSubValue finds no bytes left.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Fixed32, source))
                            {
                                __pbn__abilityValues.Add(source.ReadSingle());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        }
                        else
                        {
                            // Unpacked run: one float per Fixed32 key, continuing while the next
                            // key is still field 2.
                            num2 = source.FieldNumber;
                            do
                            {
                                __pbn__abilityValues.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;

                    // Field 3 is level, with header 0x18. The last occurrence wins, and
                    // levelSpecified records that the field was present.
                    case 3:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadInt32();
                        instance.level = num2;
                        instance.levelSpecified = true;
                        continue;
                }
                // Only field numbers other than 1 to 3 reach this point; the instance is created
                // if needed so the unknown data has somewhere to go.
                if (instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The unknown field is kept on the instance as extension data, which the Write
                // above appends back after the known fields.
                source.AppendExtensionData(instance);
            }
            // An empty message with a null caller instance still returns a new registered object,
            // with levelSpecified false and both lists as the constructor leaves them.
            if (instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a PBBuildingPopulationConf, writing level as field 1 and popCount as field 2.
        /// Both are varints, and each is written only when its Specified flag is set. With level 3
        /// and popCount 150, the output is 08 03 10 96 01, because 150 needs two varint bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Rejects any derived type, since only these two fields and the extension data are
            // written.
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf), instance.GetType());
            }
            if (instance.levelSpecified)
            {
                int num = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // popCount follows the same rule as level. An explicit 0 is written as 10 00, and a
            // negative value takes a ten-byte varint, as every negative int32 does.
            if (instance.popCountSpecified)
            {
                int num = instance.popCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // Appends the unknown fields captured by an earlier Read, after fields 1 and 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes fields 1 and 2 into level and popCount and sets their presence flags; any other
        /// field is kept as extension data. When the caller passes null, the instance is created on
        /// the first field or at the end, so the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf Read(com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Reads keys until ReadFieldHeader returns 0; one iteration handles exactly one field
            // occurrence, since neither field repeats.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                int num;
                switch (fieldNumber)
                {
                    // Field 1 (header 0x08) is level. A later occurrence overwrites an earlier
                    // one, and levelSpecified records presence even for 0.
                    case 1:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num = source.ReadInt32();
                        instance.level = num;
                        instance.levelSpecified = true;
                        continue;

                    // Field 2 (header 0x10) is popCount. For example, the bytes 96 01 decode to
                    // 150: the low seven bits of 0x96 give 22, and 1 shifted left by 7 adds 128.
                    case 2:
                        if (instance == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num = source.ReadInt32();
                        instance.popCount = num;
                        instance.popCountSpecified = true;
                        continue;
                }
                // Any other field number lands here after the switch. The instance is created
                // first so that AppendExtensionData has an object to attach the raw field to.
                if (instance == null)
                {
                    instance = new com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // When the message was empty and no instance was passed in, a fresh registered object
            // is returned with both Specified flags false.
            if (instance == null)
            {
                instance = new com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
