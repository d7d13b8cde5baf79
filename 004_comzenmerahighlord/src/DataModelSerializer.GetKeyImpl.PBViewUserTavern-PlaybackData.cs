/*
 * Hand-written protobuf-net encoding and decoding for five message types (PlaybackData,
 * PBViewZone, PBViewUserVip, PBViewUserTech with its nested PBViewTechLevel, and
 * PBViewUserTavern), plugged into a TypeModel subclass. knownTypes gives each handled type an
 * integer key, which GetKeyImpl returns, or -1 for any other type. Each Read loops over field
 * headers until the reader reports none left, dispatches on the field number, creates the target
 * object on first need and sets each value together with its Specified flag; unknown field numbers
 * go into extension data. Each Write first rejects subclasses, then emits a header and value only
 * for fields whose Specified flag is set (and, for strings, non-null) or whose list is non-null,
 * and finally appends stored extension data. PBViewTechLevel entries travel as length-delimited
 * sub-items inside PBViewUserTech, so the PBViewUserTech Read and Write call the PBViewTechLevel
 * overloads between StartSubItem and EndSubItem.
 */
namespace com.zenmera.highlord
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using global::VALRORIO.Data;
    using com.zenmera.highlordserver.proto.view;

    /// <summary>
    /// This file is for serialize/deserialize special data only
    /// </summary>

	sealed public partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Lookup table behind GetKeyImpl, with contiguous keys 0 to 4 in declaration order. The
        /// collection initializer calls Add, so listing one type twice or reusing a type throws
        /// when the class is initialized; a newly handled type needs its own entry here.
        /// </summary>
        static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>
		{ {
            typeof(global::VALRORIO.Data.PlaybackData), 
            0
        }, {
            typeof(global::com.zenmera.highlordserver.proto.view.PBViewZone), 
            1
        }, {
            typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserVip), 
            2
        }, {
            typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTech), 
            3
        }, {
            typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTavern), 
            4
        }};

        /// <summary>
        /// Maps a type to its key in constant time with one dictionary lookup. For example,
        /// typeof(PBViewUserTech) yields 3, while a type not listed, such as typeof(string), yields
        /// -1.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
            int result;
            // On a miss TryGetValue leaves result at 0, which is PlaybackData's key, so the
            // separate return of -1 below is what keeps unknown types from being treated as
            // PlaybackData.
            if (knownTypes.TryGetValue(type, out result))
            {
                return result;
            }
            return -1;
        }
#pragma warning disable 675

        /// <summary>
        /// Decodes PBViewUserTavern: field 1 is userId as int64, and fields 2 to 7 are
        /// lotteryCustomCount, lotteryElitCount, nextGetRewardCustomTime, nextGetRewardElitTime,
        /// dailyCustomCount and dailyElitCount as int32. A non-null obj is filled in place, so
        /// fields absent from the input keep their earlier values, and a field that appears twice
        /// ends with the last value read.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewUserTavern Read(global::com.zenmera.highlordserver.proto.view.PBViewUserTavern obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; every positive number is a field to handle.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The nested ifs act as a switch on the field number; each branch consumes exactly
                // the value that follows its header, so the reader is positioned at the next
                // header when the loop repeats.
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
                                            // Field numbers above 7 (or any other unknown number)
                                            // land here.
                                            if (obj == null)
                                            {
                                                // The instance is created only when the caller
                                                // passed null, and NoteObject registers it with the
                                                // reader before any value is stored in it.
                                                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                                            }
                                            // Keeps the unknown field's raw bytes on obj, so a
                                            // later Write that calls
                                            // ProtoWriter.AppendExtensionData can emit them again
                                            // instead of dropping them.
                                            reader.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                                            }
                                            // Field 7 is read as a varint int32; for instance the
                                            // bytes 0x38 0x05 give dailyElitCount = 5.
                                            int data2 = reader.ReadInt32();
                                            obj.dailyElitCount = data2;
                                            // Setting the Specified flag is what tells a Write to
                                            // emit the field even when the value read is 0.
                                            obj.dailyElitCountSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                                        }
                                        int data3 = reader.ReadInt32();
                                        obj.dailyCustomCount = data3;
                                        obj.dailyCustomCountSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                                    }
                                    int data4 = reader.ReadInt32();
                                    obj.nextGetRewardElitTime = data4;
                                    obj.nextGetRewardElitTimeSpecified = true;
                                }

                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                                }
                                int data5 = reader.ReadInt32();
                                obj.nextGetRewardCustomTime = data5;
                                obj.nextGetRewardCustomTimeSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                            }
                            int data6 = reader.ReadInt32();
                            obj.lotteryElitCount = data6;
                            obj.lotteryElitCountSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                        }
                        int data7 = reader.ReadInt32();
                        obj.lotteryCustomCount = data7;
                        obj.lotteryCustomCountSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
                    }
                    // userId alone among these fields is read as int64, so a value such as
                    // 5000000000 that does not fit in 32 bits survives.
                    long data8 = reader.ReadInt64();
                    obj.userId = data8;
                    obj.userIdSpecified = true;
                }
            }
            // For an empty input (zero bytes) the loop body never runs; this step still yields a
            // new default instance, so Read never returns null, and none of its Specified flags
            // has been set by this method.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTavern(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes PBViewUserTech: key as an int64 varint on field 1 when keySpecified is set, then
        /// one length-delimited entry on field 2 for each element of techLevel.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewUserTech obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype
            // throw before any byte is written for this object.
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTech))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTech), obj.GetType());
            }
            if (obj.keySpecified)
            {
                long data = obj.key;
                // Field 1 with the Variant wire type gives the tag byte 0x08, followed by the
                // varint of key.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(data, dest);
            }
            // A null list and an empty list both write nothing, so a reader sees the same bytes
            // for either.
            if (obj.techLevel != null)
            {
                foreach (global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel tmp in obj.techLevel)
                {
                    // Field 2 with the String (length-delimited) wire type gives the tag byte 0x12
                    // for every entry.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem begins the nested message's length-prefixed body; the returned
                    // token must be passed to EndSubItem after the body is written so the length
                    // is settled.
                    SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                    // tmp's static type is PBViewTechLevel, so this call resolves to the
                    // PBViewTechLevel Write overload, which writes only the nested fields.
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data kept from an earlier Read is appended after the known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes PBViewUserTech: field 1 sets key and keySpecified, each field 2 is a nested
        /// PBViewTechLevel, and other numbers are kept as extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewUserTech Read(global::com.zenmera.highlordserver.proto.view.PBViewUserTech obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech(), reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech(), reader);
                        }
                        // When obj already holds techLevel entries, the decoded items are added
                        // after them rather than replacing them.
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel> list = obj.techLevel;
                        if (list == null)
                        {
                            list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel>();
                        }
                        // The current field number is kept so that TryReadFieldHeader only
                        // consumes a following header that is again field 2; for headers 2, 2, 1
                        // the inner loop reads two items and the outer loop then handles field 1.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel> tmp = list;
                            // StartSubItem limits the reader to this entry's length-prefixed body,
                            // so the nested Read stops at its end instead of running into the
                            // outer message.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a fresh PBViewTechLevel
                            // for every entry, so items never share an instance.
                            global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel item = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel)null, reader);
                            // EndSubItem must follow the nested Read to restore the outer
                            // message's limit before the next header is read.
                            ProtoReader.EndSubItem(token, reader);
                            tmp.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));

                    }

                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech(), reader);
                    }
                    // key is read as int64, matching the WriteInt64 used for field 1 in Write.
                    long data = reader.ReadInt64();
                    obj.key = data;
                    obj.keySpecified = true;
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech(), reader);
            }
            return obj;
        }
#pragma warning restore 675

        /// <summary>
        /// Encodes PBViewTechLevel: type on field 1 and level on field 2, each an int32 varint
        /// written only when its Specified flag is set. It is called for each entry from the
        /// PBViewUserTech Write, inside a sub-item.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel))
            {
                // Same exact-type check as the other Write methods; a subclass is rejected before
                // its fields are written.
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel), obj.GetType());
            }
            if (obj.typeSpecified)
            {
                int data = obj.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Per the protobuf varint rules a negative int32 takes ten bytes on the wire,
                // while small values such as 3 take one (0x08 0x03).
                ProtoWriter.WriteInt32(data, dest);
            }
            if (obj.levelSpecified)
            {
                int data2 = obj.level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data2, dest);
            }
            // Extension data of the nested entry goes inside its sub-item, after type and level.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes one PBViewTechLevel body; when called from the PBViewUserTech Read,
        /// ReadFieldHeader returns 0 at the end of the sub-item, so only this entry's fields are
        /// consumed.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel Read(global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        // Field numbers other than 1 and 2 inside an entry are kept as that
                        // entry's extension data.
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel(), reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel(), reader);
                        }
                        // Field 2 maps to level; for example, bytes 0x10 0x04 give level = 4 with
                        // levelSpecified set.
                        int data = reader.ReadInt32();
                        obj.level = data;
                        obj.levelSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel(), reader);
                    }
                    // Field 1 maps to type, read as int32 to match the WriteInt32 in the matching
                    // Write.
                    int data2 = reader.ReadInt32();
                    obj.type = data2;
                    obj.typeSpecified = true;
                }
            }
            // An entry with an empty body still produces an instance, so the list in the
            // PBViewUserTech Read never receives null from this call.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel(), reader);
            }
            return obj;
        }
#pragma warning restore 675

        /// <summary>
        /// Encodes PBViewUserVip: uid (field 1) and chargeCount (field 2) as int64, vipLevel (field
        /// 3) as int32, then every buyRewardLevel element on field 4.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewUserVip obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserVip))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserVip), obj.GetType());
            }
            // Each scalar is guarded only by its Specified flag, so a value of 0 with the flag set
            // is still written, and a non-zero value without it is dropped.
            if (obj.uidSpecified)
            {
                long data = obj.uid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(data, dest);
            }
            if (obj.chargeCountSpecified)
            {
                long data2 = obj.chargeCount;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(data2, dest);
            }
            if (obj.vipLevelSpecified)
            {
                int data3 = obj.vipLevel;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data3, dest);
            }
            if (obj.buyRewardLevel != null)
            {
                // Elements are written unpacked, each with its own header; for [3, 7] the bytes
                // are 0x20 0x03 0x20 0x07.
                foreach (int tmp in obj.buyRewardLevel)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            // Extension data goes last, after the repeated field.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes PBViewUserVip, accepting field 4 in either the unpacked form that Write produces
        /// or the packed form.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewUserVip Read(global::com.zenmera.highlordserver.proto.view.PBViewUserVip obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // data is declared for the whole loop body but used only by the field 1 branch.
                long data;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                // Any field number outside 1 to 4 is kept as extension data on
                                // obj.
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
                                }
                                reader.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
                                }
                                // When obj already holds buyRewardLevel values, decoded values are
                                // added after them.
                                List<int> list = obj.buyRewardLevel;
                                if (list == null)
                                {
                                    list = new List<int>();
                                }
                                // The wire type decides the form: anything but String means one
                                // varint per header, and String means a packed, length-delimited
                                // block of varints.
                                if (reader.WireType != WireType.String)
                                {
                                    // Unpacked form: consecutive field 4 headers are consumed
                                    // here, and the first different header is left for the outer
                                    // loop.
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                                else
                                {
                                    // Packed form: for example 0x22 0x02 0x03 0x07 is a two-byte
                                    // block holding 3 and 7, the same values as the unpacked
                                    // example in Write.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // HasSubValue stays true while bytes remain inside the block,
                                    // so every varint in it is read, and none for an empty block.
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    // Closing the block returns the reader to the outer message's
                                    // limit before the next header.
                                    ProtoReader.EndSubItem(token, reader);
                                }

                            }

                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
                            }
                            int data2 = reader.ReadInt32();
                            obj.vipLevel = data2;
                            obj.vipLevelSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
                        }
                        // chargeCount is read as int64, matching its WriteInt64 on field 2.
                        long data3 = reader.ReadInt64();
                        obj.chargeCount = data3;
                        obj.chargeCountSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
                    }
                    // uid is read as int64 and stored with uidSpecified set.
                    data = reader.ReadInt64();
                    obj.uid = data;
                    obj.uidSpecified = true;
                }
            }
            // An empty message still yields a default instance rather than null.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserVip(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes PBViewZone: id, version and name as length-delimited strings on fields 1 to 3,
        /// then each channelList element on field 4.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewZone obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewZone))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewZone), obj.GetType());
            }
            // A string field needs both its Specified flag and a non-null value; a flagged but
            // null string writes nothing at all, not even a header.
            if (obj.idSpecified)
            {
                string data = obj.id;
                if (data != null)
                {
                    // Field 1 with the String wire type gives tag 0x0A, followed by the UTF-8 byte
                    // length and the bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(data, dest);
                }
            }
            if (obj.versionSpecified)
            {
                string data2 = obj.version;
                if (data2 != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(data2, dest);
                }
            }
            if (obj.nameSpecified)
            {
                string data3 = obj.name;
                if (data3 != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(data3, dest);
                }
            }
            if (obj.channelList != null)
            {
                // Every element gets its own field 4 header (tag 0x22), so the order of
                // channelList is kept on the wire.
                foreach (string tmp in obj.channelList)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(tmp, dest);
                }
            }
            // Stored extension data is appended after channelList.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes PBViewZone; strings on fields 1 to 3 overwrite id, version and name, and field 4
        /// values are added to channelList.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewZone Read(global::com.zenmera.highlordserver.proto.view.PBViewZone obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // text is shared by the three string branches and holds the value most recently
                // read.
                string text;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
                                }
                                // Unknown field numbers are kept as extension data for a later
                                // Write.
                                reader.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
                                }
                                // When obj already holds channelList entries, decoded strings are
                                // added after them.
                                List<string> list = obj.channelList;
                                if (list == null)
                                {
                                    list = new List<string>();
                                }
                                // Protobuf packs only numeric scalars, so strings always arrive
                                // one per header and no wire-type check is made here, unlike the
                                // int lists.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    // Strings on consecutive field 4 headers are read in this
                                    // tight loop; any other header ends it and goes back to the
                                    // outer loop.
                                    list.Add(reader.ReadString());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));

                            }

                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
                            }
                            // Field 3 maps to name; a null result keeps the current name, but
                            // nameSpecified is set either way.
                            text = reader.ReadString();
                            if (text != null)
                            {
                                obj.name = text;
                            }
                            obj.nameSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
                        }
                        // Field 2 maps to version, with the same rule: the value is only replaced
                        // when text is non-null, and the flag is set regardless.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            obj.version = text;
                        }
                        obj.versionSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
                    }
                    // Field 1 maps to id, handled like the other two string fields.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                }
            }
            // A message with no fields still yields a new instance, so callers always receive an
            // object.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewZone(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes PlaybackData: versionId, configVersionId and randomSeed as int32 on fields 1 to
        /// 3, leftArmyData, rightArmyData and manipulationsData as unpacked int32 lists on fields 4
        /// to 6, mode on 7, and leftPowerRank and rightPowerRank as 32-bit floats on fields 8 and
        /// 9.
        /// </summary>
        private static void Write(PlaybackData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::VALRORIO.Data.PlaybackData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::VALRORIO.Data.PlaybackData), obj.GetType());
            }
            // Scalars are written only when their Specified flag is set, so the reader can tell a
            // value of 0 that was sent from one that was left out.
            if (obj.versionIdSpecified)
            {
                int data = obj.versionId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data, dest);
            }
            if (obj.configVersionIdSpecified)
            {
                int data2 = obj.configVersionId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data2, dest);
            }
            if (obj.randomSeedSpecified)
            {
                int data3 = obj.randomSeed;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data3, dest);
            }
            if (obj.leftArmyData != null)
            {
                // Unpacked lists write one header per element: leftArmyData [1, 2] gives 0x20 0x01
                // 0x20 0x02, and a null list writes nothing.
                foreach (int tmp in obj.leftArmyData)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            if (obj.rightArmyData != null)
            {
                foreach (int tmp2 in obj.rightArmyData)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp2, dest);
                }
            }
            if (obj.manipulationsData != null)
            {
                // manipulationsData uses field 6 (tag 0x30), in the same unpacked form as the two
                // army lists.
                foreach (int tmp3 in obj.manipulationsData)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp3, dest);
                }
            }
            if (obj.modeSpecified)
            {
                int data4 = obj.mode;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(data4, dest);
            }
            if (obj.leftPowerRankSpecified)
            {
                float data5 = obj.leftPowerRank;
                // Fixed32 stores the float in exactly four little-endian bytes after tag 0x45 for
                // field 8 (0x4D for field 9), so 1.5f becomes 0x45 0x00 0x00 0xC0 0x3F.
                ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(data5, dest);
            }
            if (obj.rightPowerRankSpecified)
            {
                float data6 = obj.rightPowerRank;
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(data6, dest);
            }
            // Extension data kept from an earlier Read is appended after field 9.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes PlaybackData; the three list fields accept both packed and unpacked int32
        /// encodings, and other numbers above 9 are kept as extension data.
        /// </summary>
        private static PlaybackData Read(PlaybackData obj, ProtoReader reader)
        {
            int num2;
            while ((num2 = reader.ReadFieldHeader()) > 0)
            {
                // data is only used by the field 1 branch.
                int data;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (num2 != 5)
                                {
                                    if (num2 != 6)
                                    {
                                        if (num2 != 7)
                                        {
                                            if (num2 != 8)
                                            {
                                                if (num2 != 9)
                                                {
                                                    if (obj == null)
                                                    {
                                                        ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                                    }
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                                    }
                                                    // ReadSingle reads the four-byte float written with
                                                    // WriteSingle on field 9 and sets
                                                    // rightPowerRankSpecified.
                                                    float data2 = reader.ReadSingle();
                                                    obj.rightPowerRank = data2;
                                                    obj.rightPowerRankSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                                }
                                                // Field 8 becomes leftPowerRank in the same way as
                                                // field 9.
                                                float data3 = reader.ReadSingle();
                                                obj.leftPowerRank = data3;
                                                obj.leftPowerRankSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                            }
                                            // Field 7 maps to mode as int32.
                                            int data4 = reader.ReadInt32();
                                            obj.mode = data4;
                                            obj.modeSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                        }
                                        // Field 6 fills manipulationsData, appending after any
                                        // values obj already holds.
                                        List<int> list3 = obj.manipulationsData;
                                        if (list3 == null)
                                        {
                                            list3 = new List<int>();
                                        }
                                        // A non-String wire type means unpacked values, one varint
                                        // per field 6 header; String means one packed block.
                                        if (reader.WireType != WireType.String)
                                        {
                                            int fieldNumber3 = reader.FieldNumber;
                                            do
                                            {
                                                list3.Add(reader.ReadInt32());
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber3));
                                        }
                                        else
                                        {
                                            // Packed form: the block's length bounds the loop
                                            // below, and EndSubItem restores the outer limit
                                            // afterwards.
                                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                            {
                                                list3.Add(reader.ReadInt32());
                                            }
                                            ProtoReader.EndSubItem(token3, reader);
                                        }

                                    }

                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                    }
                                    // Field 5 fills rightArmyData, using the same two-form logic
                                    // as field 6.
                                    List<int> list2 = obj.rightArmyData;
                                    if (list2 == null)
                                    {
                                        list2 = new List<int>();
                                    }
                                    // For example, unpacked 0x28 0x09 0x28 0x0A and packed 0x2A
                                    // 0x02 0x09 0x0A both give the values 9 and 10.
                                    if (reader.WireType != WireType.String)
                                    {
                                        int fieldNumber2 = reader.FieldNumber;
                                        do
                                        {
                                            list2.Add(reader.ReadInt32());
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber2));
                                    }
                                    else
                                    {
                                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                        {
                                            list2.Add(reader.ReadInt32());
                                        }
                                        ProtoReader.EndSubItem(token2, reader);
                                    }

                                }

                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                                }
                                // Field 4 fills leftArmyData, using the same two-form logic.
                                List<int> list = obj.leftArmyData;
                                if (list == null)
                                {
                                    list = new List<int>();
                                }
                                if (reader.WireType != WireType.String)
                                {
                                    // Only consecutive field 4 headers are consumed here; an
                                    // interleaved field ends the run, and a later field 4 header
                                    // starts a new run that adds more values.
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                                else
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        list.Add(reader.ReadInt32());
                                    }
                                    ProtoReader.EndSubItem(token, reader);
                                }

                            }

                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                            }
                            // Field 3 maps to randomSeed as int32.
                            int data5 = reader.ReadInt32();
                            obj.randomSeed = data5;
                            obj.randomSeedSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                        }
                        // Field 2 maps to configVersionId.
                        int data6 = reader.ReadInt32();
                        obj.configVersionId = data6;
                        obj.configVersionIdSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
                    }
                    // Field 1 maps to versionId.
                    data = reader.ReadInt32();
                    obj.versionId = data;
                    obj.versionIdSpecified = true;
                }
            }
            // An empty input still returns a new PlaybackData, so callers never get null from this
            // Read.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::VALRORIO.Data.PlaybackData(), reader);
            }
            return obj;
        }
    }
}
