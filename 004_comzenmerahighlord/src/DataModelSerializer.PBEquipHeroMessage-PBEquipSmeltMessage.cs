/*
 * Converts the equip-hero, equip open-slot and equip-smelt protobuf messages to and from the wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader. Each wrapper message holds
 * up to four length-delimited sub-messages: a request, a common request, a response and a common
 * response. Writing passes each one to the matching Write overload between StartSubItem and
 * EndSubItem calls, and reading does the same with Read overloads. Every Read creates its object
 * only when it needs one and never returns null. Fields the code does not know are kept as
 * extension data and written back out, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.rpc;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Writes a HeroEquipPos as its wire number, from 1 (HELMET) to 6 (WEAPON). This method
        /// writes its own field-1 Variant header first, so callers must not write another header
        /// for it.
        /// </summary>
        private static void Write(PBEquipHeroMessage.HeroEquipPos obj, ProtoWriter writer)
        {
            // The header goes out before the switch, so an unmapped value throws after the header
            // is already in the stream.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_HELMET:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_CLOTHES:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_DEFENSE:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_ACCESSARY:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_BOOTS:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_WEAPON:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                // Any value outside the six mapped members, such as a number cast to the enum
                // type, is passed to ThrowEnumException and not written.
                default:
                    ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }

        /// <summary>
        /// Maps a wire number back to a HeroEquipPos: 3 becomes HERO_EQUIP_POS_DEFENSE, for
        /// example. The incoming obj value is not consulted.
        /// </summary>
        private static PBEquipHeroMessage.HeroEquipPos Read(PBEquipHeroMessage.HeroEquipPos obj, ProtoReader reader)
        {
            PBEquipHeroMessage.HeroEquipPos result = default(PBEquipHeroMessage.HeroEquipPos);
            // The caller must already have read the field header, because this reads only the
            // value.
            int num = reader.ReadInt32();
            switch (num)
            {
                case 1:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_HELMET;
                    break;
                case 2:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_CLOTHES;
                    break;
                case 3:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_DEFENSE;
                    break;
                case 4:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_ACCESSARY;
                    break;
                case 5:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_BOOTS;
                    break;
                case 6:
                    result = PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_WEAPON;
                    break;
                // A number with no mapped member, for example 0 or 7, goes to ThrowEnumException
                // together with the enum type.
                default:
                    reader.ThrowEnumException(typeof(PBEquipHeroMessage.HeroEquipPos), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Serializes the equip-hero request. Only fields whose Specified flag is set are written,
        /// in the order equipId (1), equipPos (2), heroId (3).
        /// </summary>
        private static void Write(PBEquipHeroMessage.PBRequest obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived type has no wire layout here, so
            // ThrowUnexpectedSubtype is called for it.
            if (obj.GetType() != typeof(PBEquipHeroMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipHeroMessage.PBRequest), obj.GetType());
            }

            // The Specified flag decides whether a field is present, not its value. A set flag
            // with equipId 0 still writes field 1 with value 0, and a cleared flag writes nothing
            // even when the value is non-zero.
            if (obj.equipIdSpecified)
            {
                long value = obj.equipId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            if (obj.equipPosSpecified)
            {
                int value = obj.equipPos;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.heroIdSpecified)
            {
                long value = obj.heroId;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            // Writes back any fields that Read stored as extension data, after the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or
        /// sub-item. When obj is non-null, the incoming fields merge into that instance. Repeated
        /// field numbers overwrite earlier values.
        /// </summary>
        private static PBEquipHeroMessage.PBRequest Read(PBEquipHeroMessage.PBRequest obj, ProtoReader reader)
        {
            int field;
            // Each case creates the object only when it is still null, so an existing instance
            // passed in by the caller is reused and never replaced.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // NoteObject registers the new instance with the reader straight after it
                        // is created and before any of its fields are read.
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBRequest(), reader);
                        obj.equipId = reader.ReadInt64();
                        // Setting the flag records that the field was present, so Write sends it
                        // again even when the value read was 0.
                        obj.equipIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBRequest(), reader);
                        obj.equipPos = reader.ReadInt32();
                        obj.equipPosSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBRequest(), reader);
                        obj.heroId = reader.ReadInt64();
                        obj.heroIdSpecified = true;
                        break;
                    // Unknown field numbers, for example a field 4, are stored with
                    // AppendExtensionData instead of being skipped, so Write can send them back
                    // out.
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message (no fields) still produces a new, registered instance, so the
            // result is never null.
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBRequest(), reader);
            return obj;
        }

        /// <summary>
        /// The equip-hero response has no known fields. Only extension data is written, after the
        /// exact-type check.
        /// </summary>
        private static void Write(PBEquipHeroMessage.PBResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipHeroMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipHeroMessage.PBResponse), obj.GetType());
            }

            // Any fields captured by the matching Read come back out unchanged here.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field in the response is unknown to this code, so each one goes to extension data
        /// whatever its number.
        /// </summary>
        private static PBEquipHeroMessage.PBResponse Read(PBEquipHeroMessage.PBResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created before the first field is stored and reused for every
                // field after it.
                if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBResponse(), reader);
                reader.AppendExtensionData(obj);
            }
            // A zero-length response still returns a registered empty instance instead of null.
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipHeroMessage.PBResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the open-slot wrapper as up to four length-delimited sub-messages, numbered 1 to
        /// 4. Null members are left out, and then extension data is appended.
        /// </summary>
        private static void Write(PBEquipOpenSlotMessage obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipOpenSlotMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipOpenSlotMessage), obj.GetType());
            }

            // The request goes first as field 1, then commonRequest (2), response (3) and
            // commonResponse (4). This matches the case numbers in the Read below.
            PBEquipOpenSlotMessage.PBRequest obj0 = obj.request;
            if (obj0 != null)
            {
                // WireType.String marks the field as length-delimited. StartSubItem and EndSubItem
                // let the writer emit the length prefix that covers everything the nested Write
                // call produces.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token must be passed to the matching EndSubItem, and nested sub-items must
                // close in the reverse order they were opened.
                SubItemToken token0 = ProtoWriter.StartSubItem(obj0, writer);
                Write(obj0, writer);
                ProtoWriter.EndSubItem(token0, writer);
            }

            PBCommonRequest obj1 = obj.commonRequest;
            if (obj1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(obj1, writer);
                Write(obj1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }

            PBEquipOpenSlotMessage.PBResponse obj2 = obj.response;
            if (obj2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(obj2, writer);
                Write(obj2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }

            PBCommonResponse obj3 = obj.commonResponse;
            if (obj3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(obj3, writer);
                Write(obj3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }

            // Extension data comes after the four known sub-messages.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the open-slot wrapper. For each sub-message field, it opens a sub-item, reads it
        /// with the matching overload and then closes the sub-item.
        /// </summary>
        private static PBEquipOpenSlotMessage Read(PBEquipOpenSlotMessage obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
                        {
                            // The current value is passed to Read, so a repeated field 1 merges
                            // its fields into the same request object instead of starting a fresh
                            // one.
                            PBEquipOpenSlotMessage.PBRequest obj0 = obj.request;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            // The nested Read stops when it reaches the sub-item boundary
                            // (ReadFieldHeader returns 0), and EndSubItem then moves back to the
                            // outer message.
                            PBEquipOpenSlotMessage.PBRequest newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            // The null check keeps any existing value. The Read overloads shown
                            // here never return null, so this normally stores the object that was
                            // read.
                            if (newObj0 != null) obj.request = newObj0;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
                        {
                            PBCommonRequest obj0 = obj.commonRequest;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBCommonRequest newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.commonRequest = newObj0;
                        }
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
                        {
                            PBEquipOpenSlotMessage.PBResponse obj0 = obj.response;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBEquipOpenSlotMessage.PBResponse newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.response = newObj0;
                        }
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
                        {
                            PBCommonResponse obj0 = obj.commonResponse;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBCommonResponse newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.commonResponse = newObj0;
                        }
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage(), reader);
            return obj;
        }

        /// <summary>
        /// Serializes the open-slot request: equipId as field 1 (int64) and slot as field 2
        /// (int32), each only when its Specified flag is set.
        /// </summary>
        private static void Write(PBEquipOpenSlotMessage.PBRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipOpenSlotMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipOpenSlotMessage.PBRequest), obj.GetType());
            }

            // With both flags set and equipId 5, slot 2, the output is header(1, Variant) 5 and
            // then header(2, Variant) 2, followed by any extension data.
            if (obj.equipIdSpecified)
            {
                long value = obj.equipId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            if (obj.slotSpecified)
            {
                int value = obj.slot;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Write above. Fields 1 and 2 set a value together with its Specified flag,
        /// and any other field number goes to extension data.
        /// </summary>
        private static PBEquipOpenSlotMessage.PBRequest Read(PBEquipOpenSlotMessage.PBRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBRequest(), reader);
                        obj.equipId = reader.ReadInt64();
                        obj.equipIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBRequest(), reader);
                        // A later field 2 in the same message overwrites an earlier slot value.
                        obj.slot = reader.ReadInt32();
                        obj.slotSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBRequest(), reader);
            return obj;
        }

        /// <summary>
        /// The open-slot response carries only extension data. It is checked for exact type first,
        /// like every other message here.
        /// </summary>
        private static void Write(PBEquipOpenSlotMessage.PBResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipOpenSlotMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipOpenSlotMessage.PBResponse), obj.GetType());
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Any fields present are kept as extension data, and an empty body still yields a new
        /// instance.
        /// </summary>
        private static PBEquipOpenSlotMessage.PBResponse Read(PBEquipOpenSlotMessage.PBResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBResponse(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipOpenSlotMessage.PBResponse(), reader);
            return obj;
        }

        /// <summary>
        /// The smelt wrapper uses the same four-sub-message layout and field numbers as the
        /// open-slot wrapper, but with the smelt request and response types.
        /// </summary>
        private static void Write(PBEquipSmeltMessage obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipSmeltMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipSmeltMessage), obj.GetType());
            }

            // A null member is skipped completely, with no header and no empty sub-item, so Read
            // leaves that member untouched.
            PBEquipSmeltMessage.PBRequest obj0 = obj.request;
            if (obj0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token0 = ProtoWriter.StartSubItem(obj0, writer);
                Write(obj0, writer);
                ProtoWriter.EndSubItem(token0, writer);
            }

            PBCommonRequest obj1 = obj.commonRequest;
            if (obj1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(obj1, writer);
                Write(obj1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }

            PBEquipSmeltMessage.PBResponse obj2 = obj.response;
            if (obj2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(obj2, writer);
                Write(obj2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }

            PBCommonResponse obj3 = obj.commonResponse;
            if (obj3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(obj3, writer);
                Write(obj3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the smelt wrapper. The existing sub-objects are passed in so the fields merge into
        /// them, and unknown fields go to extension data.
        /// </summary>
        private static PBEquipSmeltMessage Read(PBEquipSmeltMessage obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
                        {
                            // Passing obj.request to Read lets fields from several field-1
                            // occurrences build up on one request instance.
                            PBEquipSmeltMessage.PBRequest obj0 = obj.request;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBEquipSmeltMessage.PBRequest newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.request = newObj0;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
                        {
                            PBCommonRequest obj0 = obj.commonRequest;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBCommonRequest newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.commonRequest = newObj0;
                        }
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
                        {
                            PBEquipSmeltMessage.PBResponse obj0 = obj.response;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBEquipSmeltMessage.PBResponse newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.response = newObj0;
                        }
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
                        {
                            PBCommonResponse obj0 = obj.commonResponse;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            PBCommonResponse newObj0 = Read(obj0, reader);
                            ProtoReader.EndSubItem(token0, reader);
                            if (newObj0 != null) obj.commonResponse = newObj0;
                        }
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage(), reader);
            return obj;
        }

        /// <summary>
        /// Serializes the smelt request, whose only known field is the repeated int64 equipId,
        /// followed by extension data.
        /// </summary>
        private static void Write(PBEquipSmeltMessage.PBRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipSmeltMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipSmeltMessage.PBRequest), obj.GetType());
            }

            System.Collections.Generic.List<long> list0 = obj.equipId;
            // A null list writes nothing, and so does an empty one. In both cases the field is
            // absent on the wire.
            if (list0 != null) foreach (long value in list0)
            {
                // Elements are written unpacked, each with its own field-1 Variant header: ids 7
                // and 9 become header 7, header 9.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the smelt request. For field 1 it accepts both unpacked values and the packed,
        /// length-delimited form.
        /// </summary>
        private static PBEquipSmeltMessage.PBRequest Read(PBEquipSmeltMessage.PBRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage.PBRequest(), reader);
                        {
                            // Values read for field 1 are added to list0. When obj.equipId is
                            // null, list0 starts as a new empty list.
                            System.Collections.Generic.List<long> list0 = obj.equipId;
                            if (list0 == null)
                            {
                                list0 = new System.Collections.Generic.List<long>();
                            }
                            // A wire type other than String means unpacked values. The String wire
                            // type means a packed block of varints.
                            if (reader.WireType != WireType.String)
                            {
                                int field0 = reader.FieldNumber;
                                // The do-loop reads the value whose header is already consumed.
                                // TryReadFieldHeader then takes the next header only if it has the
                                // same field number, so an unbroken run of field-1 values is read
                                // in one pass. For example, header 7, header 9 then field 2 reads
                                // 7 and 9 and stops.
                                do
                                {
                                    list0.Add(reader.ReadInt64());
                                } while (reader.TryReadFieldHeader(field0));
                            }
                            else
                            {
                                // The packed form is one header, a length, and then bare varints.
                                // StartSubItem limits the reads to that length.
                                SubItemToken token0 = ProtoReader.StartSubItem(reader);
                                // HasSubValue returns false at the end of the packed block. A
                                // block of length 2 holding the varints 7 and 9 adds both and then
                                // stops.
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    list0.Add(reader.ReadInt64());
                                }
                                ProtoReader.EndSubItem(token0, reader);
                            }
                        }
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage.PBRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBEquipSmeltMessage.PBRequest(), reader);
            return obj;
        }

        /// <summary>
        /// The smelt response has no known fields, so after the exact-type check only the stored
        /// extension data is written.
        /// </summary>
        private static void Write(PBEquipSmeltMessage.PBResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PBEquipSmeltMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBEquipSmeltMessage.PBResponse), obj.GetType());
            }

            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
