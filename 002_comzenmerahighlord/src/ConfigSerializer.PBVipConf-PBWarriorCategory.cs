/*
 * Decodes and encodes protocol buffer wire data for two config types as part of a protobuf-net
 * TypeModel: a VIP configuration message and a warrior category enum. The message reader loops
 * over field headers and sends each field number from 1 to 20 to the matching member of PBVipConf.
 * It creates the target object on the first field it meets and hands any other field number to the
 * instance's extension data. Gift rewards are nested messages, so that branch opens a sub-item and
 * calls the PBConfReward overload of Read in this class for each one. The enum pair maps the five
 * category members to the integers 0 through 4 in both directions and raises an enum error for
 * anything else.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : TypeModel
	{
        /// <summary>
        /// Reads one PBVipConf message from the reader's current position and returns the populated
        /// object. When a non-null instance is passed in, the read merges into it: fields present
        /// on the wire overwrite the matching members, and members whose fields are absent keep
        /// their values. When null is passed, a new object is created.
        /// </summary>
        static PBVipConf Read(PBVipConf instance, ProtoReader reader)
        {
            // Holds the field number of the header just read; the branches below test it against
            // the known numbers 1 to 20.
            int num;
            // ReadFieldHeader returns zero once the current message or stream has no more fields,
            // which ends the loop. Fields may arrive in any order and may repeat; for a repeated
            // scalar the last occurrence wins.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The nested tests form a dispatch on field number: each "not equal" falls through
                // to the next number, and the matching else branch lower down handles that field.
                // For example, num 4 passes the tests for 1, 2 and 3 and lands in the
                // drumstickCount branch, while num 21 falls through every test to the
                // extension-data branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (num != 10)
                                                    {
                                                        if (num != 11)
                                                        {
                                                            if (num != 12)
                                                            {
                                                                if (num != 13)
                                                                {
                                                                    if (num != 14)
                                                                    {
                                                                        if (num != 15)
                                                                        {
                                                                            if (num != 16)
                                                                            {
                                                                                if (num != 17)
                                                                                {
                                                                                    if (num != 18)
                                                                                    {
                                                                                        if (num != 19)
                                                                                        {
                                                                                            if (num != 20)
                                                                                            {
                                                                                                // Any field number outside 1 to 20 reaches this
                                                                                                // branch. The object is still created first, so a
                                                                                                // message made only of unknown fields produces an
                                                                                                // instance rather than null.
                                                                                                if (instance == null)
                                                                                                {
                                                                                                    instance = new PBVipConf ();
                                                                                                    // NoteObject registers the freshly created instance
                                                                                                    // with the reader right after construction and
                                                                                                    // before any field is read into it. The same
                                                                                                    // two-step pattern appears in every branch, so
                                                                                                    // whichever field comes first both creates and
                                                                                                    // registers the object.
                                                                                                    ProtoReader.NoteObject (instance, reader);
                                                                                                }
                                                                                                // The unrecognised field is handed to the instance's
                                                                                                // extension data instead of being consumed and
                                                                                                // thrown away here, so its contents are kept with
                                                                                                // the object.
                                                                                                reader.AppendExtensionData (instance);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Field 20 is a boolean, read as a varint, that sets
                                                                                                // autoSkill.
                                                                                                if (instance == null)
                                                                                                {
                                                                                                    instance = new PBVipConf ();
                                                                                                    ProtoReader.NoteObject (instance, reader);
                                                                                                }
                                                                                                bool value = reader.ReadBoolean ();
                                                                                                instance.autoSkill = value;
                                                                                                // Each Specified flag records that the field was
                                                                                                // present on the wire. This lets a caller tell an
                                                                                                // explicit false or zero apart from a field that was
                                                                                                // never sent, since both leave the value member at
                                                                                                // its default.
                                                                                                instance.autoSkillSpecified = true;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (instance == null)
                                                                                            {
                                                                                                instance = new PBVipConf ();
                                                                                                ProtoReader.NoteObject (instance, reader);
                                                                                            }
                                                                                            // Field 19 holds xpCheeseCount as a 32-bit integer
                                                                                            // read from a varint.
                                                                                            int value = reader.ReadInt32 ();
                                                                                            instance.xpCheeseCount = value;
                                                                                            instance.xpCheeseCountSpecified = true;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (instance == null)
                                                                                        {
                                                                                            instance = new PBVipConf ();
                                                                                            ProtoReader.NoteObject (instance, reader);
                                                                                        }
                                                                                        // Field 18 holds attackScrollCount.
                                                                                        int value = reader.ReadInt32 ();
                                                                                        instance.attackScrollCount = value;
                                                                                        instance.attackScrollCountSpecified = true;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (instance == null)
                                                                                    {
                                                                                        instance = new PBVipConf ();
                                                                                        ProtoReader.NoteObject (instance, reader);
                                                                                    }
                                                                                    // Field 17 is a boolean that sets
                                                                                    // canSweepRepeatedly, with its Specified flag set
                                                                                    // alongside it.
                                                                                    bool value = reader.ReadBoolean ();
                                                                                    instance.canSweepRepeatedly = value;
                                                                                    instance.canSweepRepeatedlySpecified = true;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (instance == null)
                                                                                {
                                                                                    instance = new PBVipConf ();
                                                                                    ProtoReader.NoteObject (instance, reader);
                                                                                }
                                                                                // Field 16 is the displayInfo string. If ReadString
                                                                                // returns null, the member keeps its previous value,
                                                                                // but displayInfoSpecified is still set to true
                                                                                // because the field did appear.
                                                                                string value = reader.ReadString ();
                                                                                if (value != null)
                                                                                {
                                                                                    instance.displayInfo = value;
                                                                                }
                                                                                instance.displayInfoSpecified = true;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (instance == null)
                                                                            {
                                                                                instance = new PBVipConf ();
                                                                                ProtoReader.NoteObject (instance, reader);
                                                                            }
                                                                            // Field 15 is the repeated giftRewards field. It
                                                                            // works on the list already held in giftRewards when
                                                                            // there is one, so new entries are appended after
                                                                            // existing ones rather than replacing them.
                                                                            List<PBConfReward> list = instance.giftRewards;
                                                                            if (list == null)
                                                                            {
                                                                                list = new List<PBConfReward> ();
                                                                            }
                                                                            // The field number is saved so TryReadFieldHeader
                                                                            // below can check that the next header belongs to
                                                                            // this same repeated field.
                                                                            int fieldNumber = reader.FieldNumber;
                                                                            do
                                                                            {
                                                                                List<PBConfReward> rewards = list;
                                                                                // Each reward is a length-delimited nested message.
                                                                                // StartSubItem limits reading to that element's
                                                                                // bytes, and EndSubItem returns the reader to the
                                                                                // outer message, so the two calls must always pair
                                                                                // up around the inner Read.
                                                                                SubItemToken token = ProtoReader.StartSubItem (reader);
                                                                                // The null instance asks the PBConfReward overload
                                                                                // of Read to create a new reward object for every
                                                                                // element instead of merging into an existing one.
                                                                                PBConfReward item = Read ((PBConfReward)null, reader);
                                                                                ProtoReader.EndSubItem (token, reader);
                                                                                rewards.Add (item);
                                                                            }
                                                                            while (reader.TryReadFieldHeader (fieldNumber));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (instance == null)
                                                                        {
                                                                            instance = new PBVipConf ();
                                                                            ProtoReader.NoteObject (instance, reader);
                                                                        }
                                                                        // Field 14 holds giftBagPrice as a 32-bit integer.
                                                                        int value = reader.ReadInt32 ();
                                                                        instance.giftBagPrice = value;
                                                                        instance.giftBagPriceSpecified = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (instance == null)
                                                                    {
                                                                        instance = new PBVipConf ();
                                                                        ProtoReader.NoteObject (instance, reader);
                                                                    }
                                                                    // Field 13 is the giftBagNameId string. As with the
                                                                    // other strings, a null read leaves the old value in
                                                                    // place while the Specified flag is still set.
                                                                    string value = reader.ReadString ();
                                                                    if (value != null)
                                                                    {
                                                                        instance.giftBagNameId = value;
                                                                    }
                                                                    instance.giftBagNameIdSpecified = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    instance = new PBVipConf ();
                                                                    ProtoReader.NoteObject (instance, reader);
                                                                }
                                                                // Field 12 is the giftBagName string.
                                                                string value = reader.ReadString ();
                                                                if (value != null)
                                                                {
                                                                    instance.giftBagName = value;
                                                                }
                                                                instance.giftBagNameSpecified = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                instance = new PBVipConf ();
                                                                ProtoReader.NoteObject (instance, reader);
                                                            }
                                                            // Field 11 holds airshipBattleCount.
                                                            int value = reader.ReadInt32 ();
                                                            instance.airshipBattleCount = value;
                                                            instance.airshipBattleCountSpecified = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            instance = new PBVipConf ();
                                                            ProtoReader.NoteObject (instance, reader);
                                                        }
                                                        // Field 10 holds heroBattleCount.
                                                        int value = reader.ReadInt32 ();
                                                        instance.heroBattleCount = value;
                                                        instance.heroBattleCountSpecified = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new PBVipConf ();
                                                        ProtoReader.NoteObject (instance, reader);
                                                    }
                                                    // Field 9 holds lordTrialCount.
                                                    int value = reader.ReadInt32 ();
                                                    instance.lordTrialCount = value;
                                                    instance.lordTrialCountSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new PBVipConf ();
                                                    ProtoReader.NoteObject (instance, reader);
                                                }
                                                // Field 8 holds copperBoxCount.
                                                int value = reader.ReadInt32 ();
                                                instance.copperBoxCount = value;
                                                instance.copperBoxCountSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new PBVipConf ();
                                                ProtoReader.NoteObject (instance, reader);
                                            }
                                            // Field 7 holds goldBoxCount.
                                            int value = reader.ReadInt32 ();
                                            instance.goldBoxCount = value;
                                            instance.goldBoxCountSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new PBVipConf ();
                                            ProtoReader.NoteObject (instance, reader);
                                        }
                                        // Field 6 holds mysteryShopCount.
                                        int value = reader.ReadInt32 ();
                                        instance.mysteryShopCount = value;
                                        instance.mysteryShopCountSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new PBVipConf ();
                                        ProtoReader.NoteObject (instance, reader);
                                    }
                                    // Field 5 holds rumCount.
                                    int value = reader.ReadInt32 ();
                                    instance.rumCount = value;
                                    instance.rumCountSpecified = true;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new PBVipConf ();
                                    ProtoReader.NoteObject (instance, reader);
                                }
                                // Field 4 holds drumstickCount.
                                int value = reader.ReadInt32 ();
                                instance.drumstickCount = value;
                                instance.drumstickCountSpecified = true;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new PBVipConf ();
                                ProtoReader.NoteObject (instance, reader);
                            }
                            // Field 3 holds goldenTouchCount.
                            int value = reader.ReadInt32 ();
                            instance.goldenTouchCount = value;
                            instance.goldenTouchCountSpecified = true;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new PBVipConf ();
                            ProtoReader.NoteObject (instance, reader);
                        }
                        // Field 2 holds diamondCount.
                        int value = reader.ReadInt32 ();
                        instance.diamondCount = value;
                        instance.diamondCountSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new PBVipConf ();
                        ProtoReader.NoteObject (instance, reader);
                    }
                    // Field 1 holds vipLevel, the only field that skips every "not equal" test in
                    // the dispatch.
                    int value = reader.ReadInt32 ();
                    instance.vipLevel = value;
                    instance.vipLevelSpecified = true;
                }
            }
            // This check is reached when the loop ran zero times, such as for an empty message
            // with no fields and no instance passed in. Creating the object here means the method
            // never returns null.
            if (instance == null)
            {
                instance = new PBVipConf ();
                ProtoReader.NoteObject (instance, reader);
            }
            // The returned object is the passed-in instance when one was given, otherwise the one
            // created on the first field or just above.
            return instance;
        }

        /// <summary>
        /// Writes a PBWarriorCategory as a single message field: header number 1 with the varint
        /// wire type, followed by the enum's integer value.
        /// </summary>
        static void Write (PBWarriorCategory obj, ProtoWriter dest)
        {
            // The header is written before the value is checked, so the value written next belongs
            // to field 1.
            ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
            // The chain maps each enum member to a fixed wire number instead of casting the enum.
            // The wire numbers therefore stay fixed regardless of how the enum's own underlying
            // values are defined.
            if (obj != PBWarriorCategory.SOLDIER)
            {
                if (obj != PBWarriorCategory.HERO)
                {
                    if (obj != PBWarriorCategory.MONSTER)
                    {
                        if (obj != PBWarriorCategory.WALL)
                        {
                            if (obj != PBWarriorCategory.BLOCK)
                            {
                                // A value that matches none of the five members, such as an
                                // integer cast to the enum, is reported through ThrowEnumException
                                // on the writer instead of being written.
                                ProtoWriter.ThrowEnumException (dest, obj);
                            }
                            else
                            {
                                // BLOCK goes out as 4, the highest of the five wire values.
                                ProtoWriter.WriteInt32 (4, dest);
                            }
                        }
                        else
                        {
                            // WALL goes out as 3.
                            ProtoWriter.WriteInt32 (3, dest);
                        }
                    }
                    else
                    {
                        // MONSTER goes out as 2.
                        ProtoWriter.WriteInt32 (2, dest);
                    }
                }
                else
                {
                    // HERO goes out as 1.
                    ProtoWriter.WriteInt32 (1, dest);
                }
            }
            else
            {
                // SOLDIER goes out as 0, so it is the value that also matches the enum's position
                // as the first wire number.
                ProtoWriter.WriteInt32 (0, dest);
            }
        }

        /// <summary>
        /// Reads one PBWarriorCategory from a varint and maps it back through the same 0 to 4 table
        /// the writer uses. The obj argument only selects this overload; the result depends on the
        /// wire value alone.
        /// </summary>
        static PBWarriorCategory Read (PBWarriorCategory obj, ProtoReader source)
        {
            // The default value is only a placeholder. Each accepted wire value replaces it, and
            // any other value goes to ThrowEnumException.
            PBWarriorCategory result = default(PBWarriorCategory);
            // The whole varint is read as a 32-bit integer before mapping, so the mapping below
            // only ever compares plain integers.
            int value = source.ReadInt32 ();
            if (value != 0)
            {
                if (value != 1)
                {
                    if (value != 2)
                    {
                        if (value != 3)
                        {
                            if (value != 4)
                            {
                                // Any integer outside 0 to 4, for example 5 or -1, is reported as
                                // an invalid value for PBWarriorCategory, with the offending
                                // number passed along in the exception.
                                source.ThrowEnumException (typeof(PBWarriorCategory), value);
                            }
                            else
                            {
                                // Wire value 4 maps to BLOCK, matching what the writer emits for
                                // that member.
                                result = PBWarriorCategory.BLOCK;
                            }
                        }
                        else
                        {
                            // Wire value 3 maps to WALL; tracing the chain, 3 passes the tests for
                            // 0, 1 and 2 and fails the test for 3.
                            result = PBWarriorCategory.WALL;
                        }
                    }
                    else
                    {
                        // Wire value 2 maps to MONSTER.
                        result = PBWarriorCategory.MONSTER;
                    }
                }
                else
                {
                    // Wire value 1 maps to HERO.
                    result = PBWarriorCategory.HERO;
                }
            }
            else
            {
                // Wire value 0 maps to SOLDIER.
                result = PBWarriorCategory.SOLDIER;
            }
            // The result always mirrors the writer's table, so writing any of the five members and
            // reading it back gives the same member.
            return result;
        }
	}

}
