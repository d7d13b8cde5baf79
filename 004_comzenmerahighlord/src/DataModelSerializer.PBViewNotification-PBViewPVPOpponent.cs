/*
 * Encodes and decodes notification messages, their key/value entries, a notification-data wrapper
 * and a player-versus-player opponent record in the protocol buffers wire format, as static
 * overloads on a protobuf-net type model. Write methods emit fields in ascending field-number
 * order. Read methods loop over field headers until the reader reports the end of the current
 * message, and create the target object when the first field arrives. Nested messages are framed
 * by pairing StartSubItem with EndSubItem around a recursive call to the overload for the inner
 * type, so a notification's entries, and entries nested inside entries, all go through the same
 * Pair routines. Unknown fields met while reading are kept as extension data and are appended
 * again at the end of each message's Write.
 */
#pragma warning disable CS1591, CS0612, NullableContext
using global::System;
using global::System.Collections.Generic;
using global::com.zenmera.highlordserver.proto.view;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a notification. Optional scalar and string fields are emitted only when their
        /// Specified flag is set, while the repeated entry list has no flag and is written whenever
        /// it holds items. Fields go out in order 1 through 7, so data (field 5) lands between type
        /// and titleId.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewNotification instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype
            // raise rather than being written with this type's fields.
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification), instance.GetType());
            if(instance.titleSpecified)
            {
                string tmp = instance.title;
                // A string needs both the flag and a non-null value; a specified but null title
                // writes nothing, so Read never sees field 1 and leaves titleSpecified untouched.
                if(tmp != null)
                {
                    // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2
                    // = 0x0A, followed by the UTF-8 byte length and then the bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if(instance.contentSpecified)
            {
                string tmp = instance.content;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if(instance.sendTimeSpecified)
            {
                long tmp = instance.sendTime;
                // The 64-bit value is written as a plain varint, so a negative sendTime takes the
                // full ten bytes; field 3 as a varint gives the tag (3 << 3) | 0 = 0x18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            if(instance.typeSpecified)
            {
                // type is held and written as a plain int here, not through the PBNotificationType
                // mapping further down, so whatever number the instance holds goes out unchanged.
                int tmp = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                // Each entry gets its own field 5 header and a length-prefixed body; a null or
                // empty list writes nothing, and this field has no Specified flag.
                List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> tmp = instance.data;
                if(tmp != null)
                {
                    foreach(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair obj in tmp)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens the length-prefixed block and returns a token that
                        // EndSubItem needs in order to close that same block; the two calls must
                        // pair up around the recursive Write for the entry, or the framing of this
                        // and every enclosing message breaks.
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            if(instance.titleIdSpecified)
            {
                string tmp = instance.titleId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if(instance.contentIdSpecified)
            {
                string tmp = instance.contentId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            // Writes back any unknown fields that Read stored through its default branch, so
            // fields this model does not map survive a read-then-write pass; they come after all
            // known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Deserializes a notification into the given instance, or into a new one when null is
        /// passed. Fields may arrive in any order, and a scalar field that appears twice simply
        /// overwrites the earlier value, so the last one wins.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewNotification Read(global::com.zenmera.highlordserver.proto.view.PBViewNotification instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or zero at the end of the current
            // message or sub-item, which ends the loop.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        // The object is created on the first field and registered with the reader
                        // through NoteObject; the same guard is repeated in every branch because
                        // any field may come first.
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var tmpTitle = source.ReadString();
                        // A null string leaves the old title in place, but titleSpecified is still
                        // set to true.
                        if(tmpTitle != null) instance.title = tmpTitle;
                        instance.titleSpecified = true;
                        continue;
                    case 2:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var tmpContent = source.ReadString();
                        if(tmpContent != null) instance.content = tmpContent;
                        instance.contentSpecified = true;
                        continue;
                    case 3:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Read as a varint 64-bit value, matching the WriteInt64 in Write.
                        long tmpSendTime = source.ReadInt64();
                        instance.sendTime = tmpSendTime;
                        instance.sendTimeSpecified = true;
                        continue;
                    case 4:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int tmpType = source.ReadInt32();
                        instance.type = tmpType;
                        instance.typeSpecified = true;
                        continue;
                    case 5:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> dataList = instance.data;
                        if(dataList == null) dataList = new List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair>();
                        // Consecutive field 5 entries are read in one pass: after each
                        // length-prefixed Pair is decoded and added to dataList,
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number, otherwise it leaves it for the outer loop. Entries
                        // separated by other fields come back here through a later case 5.
                        int dataFieldNumber = source.FieldNumber;
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the Pair reader create a fresh entry for each
                            // element.
                            var obj = Read((global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            dataList.Add(obj);
                        }
                        while (source.TryReadFieldHeader(dataFieldNumber));
                        continue;
                    case 6:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var tmpTitleId = source.ReadString();
                        if(tmpTitleId != null) instance.titleId = tmpTitleId;
                        instance.titleIdSpecified = true;
                        continue;
                    case 7:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var tmpContentId = source.ReadString();
                        if(tmpContentId != null) instance.contentId = tmpContentId;
                        instance.contentIdSpecified = true;
                        continue;
                    // Any other field number is captured as extension data on the instance rather
                    // than skipped.
                    default:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message body never enters the switch, so the instance is created here and
            // Read never returns null.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes one key/value entry. key has no Specified flag and is always written, even
        /// when it is zero; each typed value field is optional, and the three lists are written
        /// whenever they are non-null and non-empty. For example, key 3 with valueInt 7 and nothing
        /// else set becomes the four bytes 08 03 10 07.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type check as for the notification.
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair), instance.GetType());
            {
                int tmp = instance.key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            if(instance.valueIntSpecified)
            {
                int tmp = instance.valueInt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            if(instance.valueLongSpecified)
            {
                long tmp = instance.valueLong;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            // The double goes out as eight little-endian bytes under wire type Fixed64, with the
            // tag (4 << 3) | 1 = 0x21.
            if(instance.valueDoubleSpecified)
            {
                double tmp = instance.valueDouble;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(tmp, dest);
            }
            // The float uses four bytes under Fixed32, with the tag (5 << 3) | 5 = 0x2D.
            if(instance.valueFloatSpecified)
            {
                float tmp = instance.valueFloat;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
            }
            if(instance.valueStringSpecified)
            {
                string tmp = instance.valueString;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                List<int> tmp = instance.valueIntArray;
                if(tmp != null)
                {
                    // Integers are written unpacked, one field 7 header per item: [1, 2, 3]
                    // becomes 38 01 38 02 38 03. Read accepts this form and the packed form.
                    foreach(int item in tmp)
                    {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            {
                // Reward entries use field 10, tag (10 << 3) | 2 = 0x52, and each is framed as a
                // sub-message encoded by the reward overload of Write.
                List<global::com.zenmera.highlordserver.proto.view.PBViewReward> tmp = instance.reward;
                if(tmp != null)
                {
                    foreach(global::com.zenmera.highlordserver.proto.view.PBViewReward obj in tmp)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                // Entries can nest: valuePair holds further Pair objects written through this same
                // method under field 15 (tag 0x7A), so the depth of recursion equals the nesting
                // depth of the data.
                List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> tmp = instance.valuePair;
                if(tmp != null)
                {
                    foreach(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair obj in tmp)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Deserializes one entry. key has no Specified flag to set, so an absent key keeps
        /// whatever the instance already holds, while each optional value field marks its flag when
        /// read.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair Read(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int tmpKey = source.ReadInt32();
                        instance.key = tmpKey;
                        continue;
                    case 2:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int tmpValueInt = source.ReadInt32();
                        instance.valueInt = tmpValueInt;
                        instance.valueIntSpecified = true;
                        continue;
                    case 3:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        long tmpValueLong = source.ReadInt64();
                        instance.valueLong = tmpValueLong;
                        instance.valueLongSpecified = true;
                        continue;
                    case 4:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadDouble and ReadSingle pair with the Fixed64 and Fixed32 writes
                        // above.
                        double tmpValueDouble = source.ReadDouble();
                        instance.valueDouble = tmpValueDouble;
                        instance.valueDoubleSpecified = true;
                        continue;
                    case 5:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        float tmpValueFloat = source.ReadSingle();
                        instance.valueFloat = tmpValueFloat;
                        instance.valueFloatSpecified = true;
                        continue;
                    case 6:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var tmpValueString = source.ReadString();
                        if(tmpValueString != null) instance.valueString = tmpValueString;
                        instance.valueStringSpecified = true;
                        continue;
                    case 7:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        List<int> valueIntList = instance.valueIntArray;
                        if(valueIntList == null) valueIntList = new List<int>();
                        // Field 7 accepts both encodings. A varint wire type means unpacked items,
                        // each with its own header, gathered in a run like the repeated messages.
                        // A length-delimited wire type means a packed block, for example 3A 03 01
                        // 02 03 for [1, 2, 3], which is read value by value until HasSubValue
                        // reports that the block is used up.
                        if(source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int intFieldNumber = source.FieldNumber;
                            do valueIntList.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(intFieldNumber));
                        }
                        else
                        {
                            // The packed block is opened as a sub-item so that its length bounds
                            // the inner loop, and EndSubItem must run before the next header is
                            // read.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                valueIntList.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        continue;
                    case 10:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewReward> rewardList = instance.reward;
                        if(rewardList == null) rewardList = new List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                        // Same run-reading as the notification's data list: TryReadFieldHeader
                        // keeps the loop going while the next header is also field 10.
                        int rewardFieldNumber = source.FieldNumber;
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var obj = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            rewardList.Add(obj);
                        }
                        while (source.TryReadFieldHeader(rewardFieldNumber));
                        continue;
                    case 15:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> valuePairList = instance.valuePair;
                        if(valuePairList == null) valuePairList = new List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair>();
                        int pairFieldNumber = source.FieldNumber;
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each nested entry is read by this same method with a fresh null
                            // target, inside its own sub-item.
                            var obj = Read((global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            valuePairList.Add(obj);
                        }
                        while (source.TryReadFieldHeader(pairFieldNumber));
                        continue;
                    // Unlisted numbers, including 8, 9 and 11 to 14, are kept as extension data.
                    default:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a notification type as field 1, mapping each named member by name to a fixed wire
        /// number from 1 to 10; for example, GUILD_HELP becomes 08 0A.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GETGOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.TAKENGOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.REVENGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.UPDATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.LEVELUP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.CUSTOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_INVATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_SIGN_AGREED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_SIGN_REFUSED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_HELP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                // Any value outside the ten listed members, such as an arbitrary number cast to
                // the enum, raises through ThrowEnumException after the field header has already
                // been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads a notification type. The caller must already have read the field header, because
        /// only the value is consumed here; the incoming value is ignored and overwritten.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType Read(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType value, global::ProtoBuf.ProtoReader source)
        {
            // Starts from the enum's default so that value is assigned on every path.
            value = default(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case 1: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GETGOLD; break;
                case 2: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.TAKENGOLD; break;
                case 3: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.REVENGE; break;
                case 4: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.UPDATE; break;
                case 5: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.LEVELUP; break;
                case 6: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.CUSTOM; break;
                case 7: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_INVATE; break;
                case 8: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_SIGN_AGREED; break;
                case 9: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_SIGN_REFUSED; break;
                case 10: value = global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType.GUILD_HELP; break;
                // Wire numbers map back one-to-one with the Write switch; 0, negatives and
                // anything above 10 raise through ThrowEnumException instead of being mapped.
                default:
                    source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType), wireValue);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Serializes the wrapper, which carries only a list of entries under field 1; a null or
        /// empty list gives an empty body apart from any extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData), instance.GetType());
            {
                List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> tmp = instance.data;
                if(tmp != null)
                {
                    foreach(global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair obj in tmp)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the wrapper: runs of field 1 entries go through the Pair reader, and all other
        /// fields become extension data. With no fields at all, the final check still returns a new
        /// empty wrapper.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData Read(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair> dataList = instance.data;
                        if(dataList == null) dataList = new List<global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair>();
                        int dataFieldNumber = source.FieldNumber;
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var obj = Read((global::com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            dataList.Add(obj);
                        }
                        while (source.TryReadFieldHeader(dataFieldNumber));
                        continue;
                    default:
                        if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an opponent record: three nested messages as fields 1 to 3, each written only
        /// when non-null by the matching Write overload of this class, then the optional grab
        /// setting as field 4.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent), instance.GetType());
            {
                // Unlike the optional scalars, the nested messages have no Specified flag; null
                // alone decides whether they are written.
                global::com.zenmera.highlordserver.proto.view.PBViewUserSimple tmp = instance.userSimple;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple tmp = instance.pvpRank;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple tmp = instance.heros;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // grabProb is an enum mapped inline by name, and NONE becomes wire value 1, so even
            // NONE is written as a non-zero varint when the flag is set: 20 01.
            if(instance.grabProbSpecified)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb tmp = instance.grabProb;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                switch (tmp)
                {
                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                // An unlisted grab value raises through ThrowEnumException.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
                }
            }
            // Extension data follows the four known fields, as in the other message writers.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
