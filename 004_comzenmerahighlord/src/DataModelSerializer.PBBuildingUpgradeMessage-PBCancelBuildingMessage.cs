/*
 * Encodes and decodes three RPC envelope messages and their nested request and response types in
 * the protobuf wire format, through pairs of static Write and Read overloads built on the
 * protobuf-net ProtoWriter and ProtoReader. Each envelope carries up to four length-delimited
 * sub-messages in fields 1 to 4; a Write omits null ones, and a Read hands each one to the
 * overload for its static type, bracketed by StartSubItem and EndSubItem so nested lengths line
 * up. Every Read takes an existing instance to merge into or null, creates the object lazily, and
 * still returns an instance when the input is empty. Unknown fields are kept as extension data and
 * written back after the known fields, so data this code does not recognise survives a
 * read-then-write round trip. The disabled warnings cover missing XML docs, use of obsolete
 * members, CLS-compliance attributes and naming style.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits the building upgrade envelope as fields 1 to 4 in ascending number order; the
        /// caller must already have opened the enclosing item, and obj must be non-null because the
        /// first statement calls GetType on it.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects derived types: this writer knows only the exact type's fields, so a
            // subclass's extra members would otherwise vanish without notice from the output.
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage), obj.GetType());
            // A null sub-message is skipped entirely rather than written as an empty item, so on
            // the receiving side the field keeps whatever value the target object already had.
            if(obj.request != null)
            {
                // Field 1 with WireType.String is protobuf wire type 2 (length-delimited), the
                // encoding every embedded message uses; the header byte is (1 << 3) | 2 = 0x0A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem returns a token that must be passed back to the matching
                // EndSubItem, which settles the item's length prefix; the calls must nest
                // strictly, so an exception between them leaves the writer unusable.
                var tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.request, writer);
                // Overload resolution on the static type of obj.request picks the nested-request
                // writer below, so no runtime type dispatch is needed.
                Write(obj.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
            }
            if(obj.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonRequest, writer);
                Write(obj.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
            }
            if(obj.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.response, writer);
                Write(obj.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
            }
            if(obj.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonResponse, writer);
                Write(obj.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, writer);
            }
            // Unknown fields captured by an earlier Read are appended after the known ones,
            // keeping them in the output even though this code does not interpret them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the building upgrade envelope, merging into obj if one is passed or creating one
        /// otherwise; it reads until the reader reports no further field in the current item and
        /// returns the populated instance.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage Read(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields 0 at the end of the current sub-item or stream, which ends
            // the loop; fields may arrive in any order and more than once.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created on the first field rather than up front, and
                        // NoteObject registers it with the reader before any of its contents are
                        // read.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
                        var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current request into Read makes a repeated field 1 merge
                        // into the same object, as protobuf requires for embedded messages,
                        // instead of replacing it.
                        var tmp2 = obj.request;
                        com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest tmp3;
                        // If the nested Read returns null, the previous value is kept, so the
                        // assignment can never clear an existing request.
                        obj.request = null == (tmp3 = Read(tmp2, reader)) ? tmp2 : tmp3;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
                        var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp5 = obj.commonRequest;
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6;
                        obj.commonRequest = null == (tmp6 = Read(tmp5, reader)) ? tmp5 : tmp6;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp4, reader);
                        break;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
                        var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp8 = obj.response;
                        com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse tmp9;
                        obj.response = null == (tmp9 = Read(tmp8, reader)) ? tmp8 : tmp9;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                        break;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
                        var tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp11 = obj.commonResponse;
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp12;
                        obj.commonResponse = null == (tmp12 = Read(tmp11, reader)) ? tmp11 : tmp12;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp10, reader);
                        break;
                    // Any field number other than 1 to 4 is stored as extension data instead of
                    // being dropped, which is what lets Write re-emit it.
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // Covers an empty payload, where the loop never ran: the caller still gets a fresh,
            // registered instance rather than null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the nested upgrade request, whose only known field is key; it is emitted only
        /// when keySpecified is set, so a key of 0 with the flag set is written, while a non-zero
        /// key with the flag clear is omitted.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest), obj.GetType());
            if(obj.keySpecified)
            {
                // Example: key 300 encodes as header 0x08 (field 1, varint) followed by 0xAC 0x02;
                // under the standard int64 varint encoding a negative key always takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(obj.key, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the nested upgrade request; a key field overwrites any earlier value, so when
        /// field 1 repeats, the last occurrence wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest(), reader);
                        obj.key = reader.ReadInt64();
                        // Setting the flag here means a key read from the wire, even 0, is written
                        // again by the matching Write.
                        obj.keySpecified = true;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest(), reader);
            return obj;
        }

        /// <summary>
        /// The upgrade response has no known fields, so its writer emits only the preserved
        /// extension data; an instance with none produces an empty sub-item.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of the upgrade response lands in the default branch and is kept as extension
        /// data; the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Same four-field envelope layout as the building upgrade message, with its own nested
        /// request and response types in fields 1 and 3 and the shared common request and response
        /// in fields 2 and 4.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage), obj.GetType());
            if(obj.request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.request, writer);
                Write(obj.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
            }
            if(obj.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonRequest, writer);
                Write(obj.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
            }
            if(obj.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.response, writer);
                Write(obj.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
            }
            if(obj.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonResponse, writer);
                Write(obj.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the building upgrade reader: lazy creation, merge into existing sub-messages,
        /// extension data for unknown fields, and a non-null result even for empty input.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage Read(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
                        var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp2 = obj.request;
                        com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest tmp3;
                        obj.request = null == (tmp3 = Read(tmp2, reader)) ? tmp2 : tmp3;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
                        var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp5 = obj.commonRequest;
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6;
                        obj.commonRequest = null == (tmp6 = Read(tmp5, reader)) ? tmp5 : tmp6;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp4, reader);
                        break;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
                        var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp8 = obj.response;
                        com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse tmp9;
                        obj.response = null == (tmp9 = Read(tmp8, reader)) ? tmp8 : tmp9;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                        break;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
                        var tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp11 = obj.commonResponse;
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp12;
                        obj.commonResponse = null == (tmp12 = Read(tmp11, reader)) ? tmp11 : tmp12;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp10, reader);
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage(), reader);
            return obj;
        }

        /// <summary>
        /// Unlike key above, vipLevel has no specified flag and is always written; a level of 0
        /// still costs two bytes, 0x08 0x00.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest), obj.GetType());
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses the plain int32 varint form, so under the protobuf encoding a
            // negative level occupies ten bytes rather than five.
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.vipLevel, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest(), reader);
                        // A repeated field 1 simply overwrites vipLevel; an absent field leaves
                        // whatever value the instance was constructed or passed in with.
                        obj.vipLevel = reader.ReadInt32();
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the VIP reward response, whose rewards form a repeated embedded-message field; a
        /// null list and an empty list both produce no field 1 entries, so the two cases cannot be
        /// told apart on the wire.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse), obj.GetType());
            if(obj.reward != null)
            {
                // Each reward becomes its own field 1 entry with its own header and length prefix;
                // embedded messages cannot use packed encoding, so the header is repeated per
                // item.
                foreach(var item in (System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>)obj.reward)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the VIP reward response, where field 1 may occur many times, each occurrence
        /// holding one reward.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse(), reader);
                        var tmp1 = obj.reward;
                        // An existing list on the instance is reused, so decoding into a populated
                        // response appends rewards instead of replacing them.
                        if(tmp1 == null) tmp1 = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                        // The current field number is remembered so the inner loop can consume a
                        // run of consecutive entries for the same field in one pass.
                        int num1 = reader.FieldNumber;
                        do {
                            var tmp2 = tmp1;
                            var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null is passed so each entry is decoded into a fresh reward instance
                            // rather than merged into a previous element.
                            var tmp4 = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
                            tmp2.Add(tmp4);
                        } while (reader.TryReadFieldHeader(num1));
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Same envelope layout again, with the cancel-building request and response in fields 1
        /// and 3; fields are written in ascending order and null sub-messages are skipped.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage), obj.GetType());
            if(obj.request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.request, writer);
                Write(obj.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, writer);
            }
            if(obj.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonRequest, writer);
                Write(obj.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
            }
            if(obj.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.response, writer);
                Write(obj.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
            }
            if(obj.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonResponse, writer);
                Write(obj.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Same merge-and-lazy-create decoding as the other envelope readers: repeated sub-message
        /// fields merge into the existing child, and unknown fields become extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
                        var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp2 = obj.request;
                        com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest tmp3;
                        obj.request = null == (tmp3 = Read(tmp2, reader)) ? tmp2 : tmp3;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
                        var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp5 = obj.commonRequest;
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6;
                        obj.commonRequest = null == (tmp6 = Read(tmp5, reader)) ? tmp5 : tmp6;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp4, reader);
                        break;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
                        var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp8 = obj.response;
                        com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse tmp9;
                        obj.response = null == (tmp9 = Read(tmp8, reader)) ? tmp8 : tmp9;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                        break;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
                        var tmp10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp11 = obj.commonResponse;
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp12;
                        obj.commonResponse = null == (tmp12 = Read(tmp11, reader)) ? tmp11 : tmp12;
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp10, reader);
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // The final creation guarantees a non-null cancel-building message even when the
            // sub-item contained no fields at all.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage(), reader);
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
