/*
 * Converts several game RPC message types to and from the protobuf wire format by hand, inside a
 * TypeModel subclass, with one static Write and one static Read overload per type. Write takes a
 * built object, emits its known fields in ascending field-number order, and then appends any
 * unknown fields kept from an earlier read. Read consumes field headers until the current message
 * or sub-item ends, and either builds a new object or merges into the one passed in. Envelope
 * types carry up to four nested messages in fields 1 to 4, and each nested call is wrapped in a
 * StartSubItem/EndSubItem pair on the same writer or reader, which is the only state the calls
 * share.
 */
namespace com.zenmera.highlord
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a gem inlay request. Field 1 is always written, even when it is zero. Fields
        /// 2 and 3 are repeated values written one tag per element, with no packed length prefix.
        /// For equipId 5, gemId [10, 20] and slot [1], the bytes are 08 05, 10 0A, 10 14, 18 01,
        /// followed by any extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest), ((object)instance).GetType());
            }
            // These locals only stage each member before it is written; their default values are
            // overwritten before use.
            long num = default(long);
            List<long> list = default(List<long>);
            List<int> list2 = default(List<int>);
            num = instance.equipId;
            // Field 1 uses the varint wire type with plain int64 encoding and no zigzag step, so a
            // negative equipId takes ten bytes on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
            global::ProtoBuf.ProtoWriter.WriteInt64(num, protoWriter);
            list = instance.gemId;
            // A null list writes nothing for field 2, which on the wire is identical to an empty
            // list, so a reader cannot tell the two apart.
            if (list == null)
            {
            }
            else
            {
                List<long> list3 = list;
                // The count is taken once before the loop. If the list shrank while the loop ran,
                // the indexer would throw ArgumentOutOfRangeException, so the list must not be
                // changed during serialization.
                int count = list3.Count;
                for (int num2 = 0; num2 < count; num2++)
                {
                    long item = list3[num2];
                    // Each element repeats the field 2 header, which is the unpacked form. Read
                    // below accepts both this form and the packed form.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter);
                    global::ProtoBuf.ProtoWriter.WriteInt64(item, protoWriter);
                }
            }
            // Slot follows the same rules as gemId: null means no output, and each element gets
            // its own field 3 header.
            list2 = instance.slot;
            if (list2 == null)
            {
            }
            else
            {
                List<int> list4 = list2;
                int count2 = list4.Count;
                for (int num3 = 0; num3 < count2; num3++)
                {
                    int item2 = list4[num3];
                    // Slot values are int32 and are sign-extended as protobuf requires, so a
                    // negative slot also costs ten bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, protoWriter);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item2, protoWriter);
                }
            }
            // Unknown fields kept by Read's default branch are written back here, after the known
            // fields, so a message read and re-sent by this code keeps data it does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Reads a gem inlay request or merges into one. When instance is null, a new object is
        /// created on the first field. Otherwise incoming values go into the given object: field 1
        /// overwrites equipId, repeated elements are added to a list, and unknown fields go to
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest
            while (true)
            {
                int num;
                // ReadFieldHeader returns zero or less at the end of the stream or of the
                // enclosing sub-item, which ends the loop. A positive value is the field number
                // and drives the switch.
                if ((num = protoReader.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                long num2 = default(long);
                List<long> list = default(List<long>);
                List<int> list2 = default(List<int>);
                // These locals are declared inside the loop, so they start from default on every
                // field; only the matching case uses them.
                switch (num)
                {
                    case 1:
                        // The object is created lazily, so a caller-supplied instance is reused
                        // for merging. NoteObject registers a newly created object with the reader
                        // before any of its fields are filled.
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        // If field 1 appears again in the same stream, this overwrites the earlier
                        // value, so the last occurrence wins, as protobuf defines for scalar
                        // fields.
                        num2 = protoReader.ReadInt64();
                        instance.equipId = num2;
                        continue;
                    case 2:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        // When gemId already holds elements, they are kept and new values are
                        // appended after them, so reading two concatenated streams yields the
                        // combined sequence.
                        list = instance.gemId;
                        if (list == null)
                        {
                            list = new List<long>();
                        }
                        // A repeated scalar can arrive unpacked, with one varint per header, or
                        // packed, in one length-delimited block. The wire type of the current
                        // header decides which branch runs.
                        if (protoReader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = protoReader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it has the
                            // same field number, so a run of consecutive field 2 entries is read
                            // in this loop, and any other field returns control to the outer loop.
                            // For example, 10 0A 10 14 18 01 adds 10 and 20 here and then stops at
                            // field 3.
                            do
                            {
                                list.Add(protoReader.ReadInt64());
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In the packed form, StartSubItem reads the length prefix and bounds
                            // the reader to it. HasSubValue stays true until those bytes are used
                            // up, and EndSubItem returns the reader to the enclosing message. For
                            // example, 12 02 0A 14 yields 10 and 20.
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, protoReader))
                            {
                                list.Add(protoReader.ReadInt64());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        }
                        continue;
                    // Mirrors field 2 with int32 elements, accepting unpacked tags (18) as well as
                    // a packed block (1A).
                    case 3:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        list2 = instance.slot;
                        if (list2 == null)
                        {
                            list2 = new List<int>();
                        }
                        // The same wire-type split applies to slot, so the unpacked and packed
                        // forms decode to the same sequence of values.
                        if (protoReader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber2 = protoReader.FieldNumber;
                            do
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, protoReader))
                            {
                                list2.Add(protoReader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, protoReader);
                        }
                        continue;
                    // A field number other than 1 to 3 is not dropped. It is stored raw in the
                    // instance's extension data, which Write later appends after the known fields.
                    default:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        // AppendExtensionData consumes the unknown field's payload whatever its
                        // wire type, which keeps the reader aligned on the next header.
                        protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty message or sub-item skips the loop entirely, so this still produces a fresh
            // object, and the method never returns null.
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// The inlay response declares no fields, so writing it emits nothing beyond the extension
        /// data the instance holds.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse), ((object)instance).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// With no declared fields, every header that arrives is treated as unknown and kept
        /// through AppendExtensionData, so its contents survive a read followed by a write.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse
            int num;
            // The field number only controls the loop here; every field, whatever its number, goes
            // the same way.
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (((object)instance) == null)
                {
                    instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                }
                protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
            // A zero-length response still yields a non-null object.
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// Serializes the gem shop exchange envelope. It holds up to four nested messages in fields
        /// 1 to 4; each is written only when non-null and in ascending field order, then extension
        /// data follows.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage), ((object)instance).GetType());
            }
            global::ProtoBuf.SubItemToken subItemToken;
            // A null request is simply omitted. An all-null envelope writes no field bytes beyond
            // its extension data.
            com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest request = instance.request;
            if (request != null)
            {
                // Nested messages use the length-delimited wire type. For field 1 the tag byte is
                // 0A, followed by the length and then the nested bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter);
                // StartSubItem and EndSubItem must stay balanced around the nested Write, because
                // the writer settles the length prefix of the sub-item when it is closed.
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)request, protoWriter);
                // Overload resolution on the static type of request selects the Write for the
                // exchange request type.
                Write(request, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // Fields 2 and 4 use the common request and response types that the other envelopes
            // here also use, so their Write overloads are shared.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
            if (commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonRequest, protoWriter);
                Write(commonRequest, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // The response is written as field 3 with tag 1A, using the same sub-item bracketing
            // as field 1.
            com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse response = instance.response;
            if (response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)response, protoWriter);
                Write(response, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
            if (commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonResponse, protoWriter);
                Write(commonResponse, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // Extension data comes after all four nested fields, keeping the known fields in
            // ascending order.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Reads the exchange envelope. Each nested message is read inside its own sub-item, so the
        /// nested Read stops at the sub-item boundary instead of consuming the parent's remaining
        /// fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage
            while (true)
            {
                int num;
                if ((num = protoReader.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                // The token is reset per field and reassigned by whichever case opens a sub-item.
                global::ProtoBuf.SubItemToken subItemToken = default(global::ProtoBuf.SubItemToken);
                switch (num)
                {
                    case 1:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        // The current nested object, possibly null, is passed to Read, so a
                        // repeated field 1 merges into the existing request instead of replacing
                        // it, as protobuf defines for embedded messages.
                        com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest request = instance.request;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        // The nested Read sees an end-of-fields signal at the sub-item's end,
                        // which is what ends its loop.
                        com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest result = Read(request, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        // On the first field 1, the nested Read creates the request and this
                        // stores it on the envelope. Later occurrences return the same merged
                        // object.
                        if (result != null)
                        {
                            instance.request = (result);
                        }
                        continue;
                    // Field 2 follows the same merge pattern for the common request.
                    case 2:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest result2 = Read(commonRequest, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result2 != null)
                        {
                            instance.commonRequest = (result2);
                        }
                        continue;
                    // Field 3 merges into the existing exchange response in the same way.
                    case 3:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse response = instance.response;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse result3 = Read(response, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result3 != null)
                        {
                            instance.response = (result3);
                        }
                        continue;
                    // Field 4 merges into the existing common response in the same way.
                    case 4:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse result4 = Read(commonResponse, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result4 != null)
                        {
                            instance.commonResponse = (result4);
                        }
                        continue;
                    // Unknown envelope fields are kept raw, so they can be written back by Write.
                    default:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An envelope with no fields still returns a new, empty object rather than null.
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the exchange request's gid as field 1, always present even when zero. For
        /// example, gid 7 becomes 08 07.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest), ((object)instance).GetType());
            }
            int num = default(int);
            num = instance.gid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, protoWriter);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Reads the exchange request. Field 1 sets gid, and every other field number is kept as
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                int num2 = default(int);
                switch (num)
                {
                    case 1:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        // A repeated field 1 overwrites gid, so the last value in the stream is
                        // the one kept.
                        num2 = protoReader.ReadInt32();
                        instance.gid = num2;
                        continue;
                    default:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // Without any field, gid keeps its default value on the new object.
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// The exchange response declares no fields, so only stored extension data is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse), ((object)instance).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Every field of the exchange response is unknown here and kept raw, so a round trip
        /// preserves it.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (((object)instance) == null)
                {
                    instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                }
                protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// Serializes the gem shop refresh envelope. It uses the same four-field layout and null
        /// handling as the exchange envelope, but with the refresh request and response types in
        /// fields 1 and 3.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage), ((object)instance).GetType());
            }
            global::ProtoBuf.SubItemToken subItemToken;
            com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest request = instance.request;
            if (request != null)
            {
                // Field 1 uses tag 0A and is bracketed by a sub-item, so its length prefix is
                // settled when it closes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)request, protoWriter);
                Write(request, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
            if (commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonRequest, protoWriter);
                Write(commonRequest, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // The refresh response goes in field 3 only when it is non-null.
            com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse response = instance.response;
            if (response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)response, protoWriter);
                Write(response, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
            if (commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonResponse, protoWriter);
                Write(commonResponse, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Reads the refresh envelope with the same per-field sub-item bracketing and
        /// merge-into-existing rule as the exchange envelope.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage
            while (true)
            {
                int num;
                if ((num = protoReader.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                global::ProtoBuf.SubItemToken subItemToken = default(global::ProtoBuf.SubItemToken);
                switch (num)
                {
                    case 1:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest request = instance.request;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        // The existing refresh request is passed in, so repeated occurrences merge
                        // instead of replacing it.
                        com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest result = Read(request, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        // The result is assigned back so that a request created by the nested Read
                        // is attached to the envelope.
                        if (result != null)
                        {
                            instance.request = (result);
                        }
                        continue;
                    case 2:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest result2 = Read(commonRequest, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result2 != null)
                        {
                            instance.commonRequest = (result2);
                        }
                        continue;
                    case 3:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse response = instance.response;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse result3 = Read(response, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result3 != null)
                        {
                            instance.response = (result3);
                        }
                        continue;
                    case 4:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse result4 = Read(commonResponse, protoReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, protoReader);
                        if (result4 != null)
                        {
                            instance.commonResponse = (result4);
                        }
                        continue;
                    default:
                        if (((object)instance) == null)
                        {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                            global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                        }
                        protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty refresh envelope still yields an object.
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// The refresh request has no declared fields, so its output is only the extension data it
        /// carries.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest), ((object)instance).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Every field of the refresh request is kept as extension data; even an empty sub-item
        /// produces a non-null object.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (((object)instance) == null)
                {
                    instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest();
                    global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                }
                protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// The refresh response writes nothing but its stored extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse), ((object)instance).GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
        /// <summary>
        /// Reads the refresh response, keeping each field raw, and returns a new object when the
        /// input is empty.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0)
            {
                if (((object)instance) == null)
                {
                    instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
                }
                protoReader.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
            if (((object)instance) == null)
            {
                instance = new com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject((object)instance, protoReader);
            }
            return instance;
        }
        /// <summary>
        /// Serializes the gem synthesis envelope with the same layout as the other envelopes. Each
        /// non-null nested message goes into fields 1 to 4 inside its own length-delimited
        /// sub-item, and extension data follows.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage instance, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // Type is com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage), ((object)instance).GetType());
            }
            global::ProtoBuf.SubItemToken subItemToken;
            // The synthesis request is written as field 1 only when present.
            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest request = instance.request;
            if (request != null)
            {
                // As in the other envelopes, the header, StartSubItem, nested Write and EndSubItem
                // must come in this order, or the length prefix would not match the nested bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)request, protoWriter);
                Write(request, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
            if (commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonRequest, protoWriter);
                Write(commonRequest, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse response = instance.response;
            if (response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)response, protoWriter);
                Write(response, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // The common response is shared with the other envelopes and written last among the
            // known fields, as field 4 with tag 22.
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
            if (commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, protoWriter);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)commonResponse, protoWriter);
                Write(commonResponse, protoWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, protoWriter);
            }
            // Unknown fields captured when this envelope was read are re-emitted after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, protoWriter);
            return;
        }
    }
}
