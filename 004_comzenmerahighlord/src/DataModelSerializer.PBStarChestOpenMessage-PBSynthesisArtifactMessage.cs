/*
 * Reads and writes several message types with protobuf-net, using one static Write and one static
 * Read per type, and each nested message goes through the overload of this partial class that
 * matches its type. Each Write first demands the exact runtime type. It then emits only the fields
 * that are present, meaning non-null references or value fields whose Specified flag is set, in
 * ascending field-number order. It ends by replaying any unknown fields kept on the object. Each
 * Read loops over field headers until the current message ends, creates its target object on the
 * first field, and sends unrecognized field numbers into the object's extension data. The wrapper
 * messages share one layout: request, common request, response and common response as fields 1 to
 * 4, each a length-prefixed nested message.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Merges fields 1 and 2 into obj, or into a new request when obj is null, and returns it.
        /// If a field number appears twice, the last value read wins because each case overwrites
        /// the member. Field 1 carries no presence flag, while field 2 sets one.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message ends, which stops the loop. The
            // end is either the end of input or the length limit that an enclosing StartSubItem
            // has set.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created only when the first field arrives. NoteObject
                        // registers it with the reader before any of its fields are filled in.
                        if(obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest(), source);
                        }
                        // Reads a varint int32. For example, the bytes 08 05 are the header (1 <<
                        // 3) | 0 = 0x08 followed by the value, so instanceId becomes 5.
                        obj.instanceId = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest(), source);
                        }
                        obj.level = source.ReadInt32();
                        // Setting levelSpecified lets a received level of 0 be told apart from an
                        // absent level, because 0 is also the default of an int field.
                        obj.levelSpecified = true;
                        break;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest(), source);
                        }
                        // Unknown fields are not dropped. The reader copies the raw field into
                        // obj's extension data, and the matching Write replays it through
                        // AppendExtensionData, so a read followed by a write keeps fields that
                        // this code does not declare.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Input with no field headers still yields a new, empty request. The method returns a
            // non-null object whether or not obj was passed in.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest(), source);
            }
            return obj;
        }
        /// <summary>
        /// Writes each reward as its own field 1 entry, as a length-prefixed nested message, and
        /// then appends the preserved unknown fields. A null list and an empty list both write
        /// nothing for field 1, so the two cannot be told apart on the wire.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted. An instance of a derived class throws
            // here, because this writer knows only the declared fields.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse), obj.GetType());
            }
            List<com.zenmera.highlordserver.proto.view.PBViewReward> pBViewRewards = obj.reward;
            if (pBViewRewards == null)
            {
            }
            else
            {
                List<com.zenmera.highlordserver.proto.view.PBViewReward> pBViewRewards1 = pBViewRewards;
                foreach (com.zenmera.highlordserver.proto.view.PBViewReward pBViewReward in pBViewRewards1)
                {
                    // The header for field 1 with the length-delimited wire type is (1 << 3) | 2 =
                    // 0x0A. It is repeated before every element, because the list is written as
                    // separate entries rather than packed.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem together produce the length prefix for the bytes
                    // that the nested Write puts between them. Each start is closed before the
                    // next element begins.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(pBViewReward, dest);
                    DataModelSerializer.Write(pBViewReward, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            // Extension data goes after all known fields, so unknown fields read earlier reappear
            // at the end of the message.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads every field 1 entry as a nested reward message and sends other numbers to
        /// extension data. When obj.reward already holds a list, new entries are added to that same
        /// list, so reading into an existing response accumulates rewards instead of replacing
        /// them.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse(), source);
                        }
                        List<com.zenmera.highlordserver.proto.view.PBViewReward> pBViewRewards = obj.reward;
                        if(pBViewRewards == null)
                        {
                            pBViewRewards = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                        }
                        // The current field number is saved so that the do-while below can keep
                        // consuming entries while the next header carries the same number.
                        int read1FieldNumber = source.FieldNumber;
                        // The body first reads the entry whose header the outer loop has already
                        // consumed. TryReadFieldHeader then consumes the next header only if it is
                        // field 1 again; otherwise it leaves that header for the outer loop. For
                        // three adjacent reward entries, the body runs three times within one
                        // visit to case 1.
                        do
                        {
                            List<com.zenmera.highlordserver.proto.view.PBViewReward> pBViewRewards1 = pBViewRewards;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read stops at the end of this reward.
                            // EndSubItem then restores the enclosing limit.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each wire entry is read with null as its target and added as a
                            // separate list item, so two entries are never merged into one object.
                            com.zenmera.highlordserver.proto.view.PBViewReward pBViewReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            pBViewRewards1.Add(pBViewReward);
                        }
                        while (source.TryReadFieldHeader(read1FieldNumber));

                        break;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // As with the request, a response with no fields comes back as a new, empty object
            // rather than null.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse(), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes the four optional parts in field order 1 to 4 and skips any part that is null.
        /// For example, a message with only response set produces the header (3 &lt;&lt; 3) | 2 =
        /// 0x1A, followed by the response's length and bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest request = obj.request;
            // One token variable serves all four nested messages. This works because each
            // StartSubItem is closed by its EndSubItem before the next one begins.
            ProtoBuf.SubItemToken subItemToken;
            if (request == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
                // The call picks the overload for the static type of request at compile time, so
                // the request's own fields are written by its dedicated Write.
                DataModelSerializer.Write(request, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, dest);
                DataModelSerializer.Write(commonRequest, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse response = obj.response;
            if (response == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(response, dest);
                DataModelSerializer.Write(response, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse == null)
            {
            }
            else
            {
                // Field 4 uses the header (4 << 3) | 2 = 0x22. Like the other parts, it is written
                // only when the reference is non-null.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, dest);
                DataModelSerializer.Write(commonResponse, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Each case reads a length-prefixed nested message into the part already held by obj and
        /// stores the result back on obj. A second occurrence of the same field therefore merges
        /// into the first part instead of starting a fresh one.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncMessage Read(com.zenmera.highlordserver.proto.rpc.PBSyncMessage obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
                        }
                        // subItemToken is declared in this case section but is also used by cases
                        // 2 to 4. All sections of a switch share one scope, and each case assigns
                        // the variable before using it.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current obj.request as the target means any fields from a
                        // repeated field 1 are combined with what was read before.
                        com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest request = DataModelSerializer.Read(obj.request, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest request1 = request;
                        // The part is stored only when the result is non-null, so this case never
                        // clears obj.request.
                        if (request1 != null)
                        {
                            obj.request = request1;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The common request is read through the overload for its own type, inside
                        // the length limit set just above.
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = DataModelSerializer.Read(obj.commonRequest, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest1 = commonRequest;
                        if (commonRequest1 != null)
                        {
                            obj.commonRequest = commonRequest1;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse response = DataModelSerializer.Read(obj.response, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse response1 = response;
                        if (response1 != null)
                        {
                            obj.response = response1;
                        }
                        break;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = DataModelSerializer.Read(obj.commonResponse, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse1 = commonResponse;
                        if (commonResponse1 != null)
                        {
                            obj.commonResponse = commonResponse1;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage(), source);
            }
            return obj;
        }

        /// <summary>
        /// The request declares no fields, so only preserved unknown fields are written. An
        /// instance without extension data writes zero bytes, and the enclosing message then writes
        /// just the header 0x0A and a zero length.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field number falls to the default case, so the whole body is kept as extension
        /// data. The object is created on the first field, or at the end when the body is empty.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest(), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes token, leftCrossDayTime and serverTime as fields 1 to 3, each only when its
        /// Specified flag is set, and then the preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse), obj.GetType());
            }
            // The token is written only when its flag is set and its value is non-null; a flagged
            // null token writes nothing.
            if (obj.tokenSpecified)
            {
                string str = obj.token;
                if (str == null)
                {
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // WriteString writes the UTF-8 byte length followed by the bytes. For example,
                    // the token "ab" becomes 0A 02 61 62.
                    ProtoBuf.ProtoWriter.WriteString(str, dest);
                }
            }
            if (obj.leftCrossDayTimeSpecified)
            {
                int num = obj.leftCrossDayTime;
                // Int32 values use varint encoding. For example, leftCrossDayTime = 300 gives the
                // header 0x10 followed by 0xAC 0x02, while a negative value takes ten bytes
                // because it is sign-extended to 64 bits.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // serverTime is field 3, with header (3 << 3) | 0 = 0x18. Because the write depends on
            // the flag and not on the value, a time of 0 is still sent when serverTimeSpecified is
            // set.
            if (obj.serverTimeSpecified)
            {
                int num1 = obj.serverTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Sets each known field together with its Specified flag, so a 0 read from the wire is
        /// written again on the next Write. The last occurrence of a repeated field wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                string str;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse(), source);
                        }
                        str = source.ReadString();
                        // A null string leaves the existing token unchanged. tokenSpecified is set
                        // either way, because a field 1 header was present.
                        if (str != null)
                        {
                            obj.token = str;
                        }
                        obj.tokenSpecified = true;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse(), source);
                        }
                        obj.leftCrossDayTime = source.ReadInt32();
                        // The flag is set after the value so the pair always describes the field
                        // just read; a later field 2 overwrites both.
                        obj.leftCrossDayTimeSpecified = true;
                        break;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse(), source);
                        }
                        obj.serverTime = source.ReadInt32();
                        obj.serverTimeSpecified = true;
                        break;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse(), source);
            }
            return obj;
        }

        /// <summary>
        /// Uses the same four-part layout as the sync message. For example, a message with only
        /// commonRequest set writes the header (2 &lt;&lt; 3) | 2 = 0x12, then its length and
        /// bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest request = obj.request;
            ProtoBuf.SubItemToken subItemToken;
            if (request == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
                DataModelSerializer.Write(request, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, dest);
                DataModelSerializer.Write(commonRequest, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse response = obj.response;
            if (response == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(response, dest);
                DataModelSerializer.Write(response, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, dest);
                DataModelSerializer.Write(commonResponse, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Works the same way as the sync message reader: parts are merged into whatever obj
        /// already holds. As a result, two encodings read one after the other produce a single
        /// message whose nested parts combine both.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage Read(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
                        }
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest request = DataModelSerializer.Read(obj.request, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest request1 = request;
                        // The part is stored only when the result is non-null, so an existing
                        // obj.request is never set to null here.
                        if (request1 != null)
                        {
                            obj.request = request1;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = DataModelSerializer.Read(obj.commonRequest, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest1 = commonRequest;
                        if (commonRequest1 != null)
                        {
                            obj.commonRequest = commonRequest1;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The response is read inside its own length limit, so any fields it
                        // contains cannot run into field 4 that follows.
                        com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse response = DataModelSerializer.Read(obj.response, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse response1 = response;
                        if (response1 != null)
                        {
                            obj.response = response1;
                        }
                        break;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
                        }
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = DataModelSerializer.Read(obj.commonResponse, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse1 = commonResponse;
                        if (commonResponse1 != null)
                        {
                            obj.commonResponse = commonResponse1;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage(), source);
            }
            return obj;
        }

        /// <summary>
        /// The request declares no fields, so writing it only replays extension data. With none
        /// present, it contributes nothing but the enclosing header and a zero length.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// All fields are kept as extension data. An empty body still returns a new object rather
        /// than null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest(), source);
            }
            return obj;
        }

        /// <summary>
        /// Like the stamina request, the response declares no fields, so its encoding is exactly
        /// its preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field goes to extension data, so the encoding that was read can be written back as
        /// it was by the Write above.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse(), source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse(), source);
            }
            return obj;
        }

        /// <summary>
        /// Uses the field layout of the other wrappers. A message with all four parts null and no
        /// extension data encodes to zero bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest request = obj.request;
            ProtoBuf.SubItemToken subItemToken;
            if (request == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
                // The call picks the overload for the request's static type at compile time, so
                // this request's own fields are written by its dedicated Write.
                DataModelSerializer.Write(request, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, dest);
                DataModelSerializer.Write(commonRequest, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse response = obj.response;
            if (response == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(response, dest);
                DataModelSerializer.Write(response, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                subItemToken = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, dest);
                DataModelSerializer.Write(commonResponse, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            // Unknown fields are appended last, after field 4, in the same way as in the other
            // Write methods.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
