/*
 * Serializes and deserializes several protobuf message types with protobuf-net's ProtoWriter and
 * ProtoReader, as static Write and Read overloads on the DataModelSerializer type model. The
 * artifact-enhance message's Write and Read call the overloads for its request, common request,
 * response and common response parts. Each part is framed as a length-delimited sub-item between
 * paired StartSubItem and EndSubItem calls. Every Read shown takes an existing instance to merge
 * into and creates one lazily on the first field. When the input has no fields, each Read still
 * returns a fresh empty object. Field numbers a Read does not handle are kept as extension data,
 * which the Writes shown append after their known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// The arena shop exchange response has no declared fields here, so every field header read
        /// goes to extension data. Reading stops when ReadFieldHeader returns 0, at the end of the
        /// enclosing message or sub-item.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The object is created only once a field arrives, so a caller-supplied instance
                // is merged into rather than replaced. NoteObject registers the new object with
                // the reader's reference tracking.
                if (instance == null)
                {
                    com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse loc = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse();
                    ProtoReader.NoteObject(loc, reader);
                    instance = loc;
                }
                // AppendExtensionData consumes the current field's payload. Without it, the reader
                // would stay positioned inside the field and the next header read would go wrong.
                reader.AppendExtensionData((IExtensible)instance);
            }

            // Empty input still yields a non-null empty response, so callers need no null check.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse loc = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse();
                ProtoReader.NoteObject(loc, reader);
                instance = loc;
            }
            return instance;
        }

        /// <summary>
        /// Writes up to four length-delimited sub-messages in field order 1 to 4, then any
        /// extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage instance, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance throws here rather than being
            // written with fields this method does not know.
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage), instance.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest var_request = instance.request;
            SubItemToken var_subItem;
            // A null part is simply omitted from the output, so on reading, the target's matching
            // field keeps whatever it already held.
            if (null != var_request)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem must be handed to EndSubItem after the nested Write,
                // so the writer can fill in the sub-message length. Misordering these calls breaks
                // the framing of everything that follows.
                var_subItem = ProtoWriter.StartSubItem(var_request, writer);
                Write(var_request, writer);
                ProtoWriter.EndSubItem(var_subItem, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
            if (null != commonRequest)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var_subItem = ProtoWriter.StartSubItem(commonRequest, writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(var_subItem, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse var_response = instance.response;
            if (null != var_response)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var_subItem = ProtoWriter.StartSubItem(var_response, writer);
                Write(var_response, writer);
                ProtoWriter.EndSubItem(var_subItem, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse var_commonResponse = instance.commonResponse;
            if (null != var_commonResponse)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var_subItem = ProtoWriter.StartSubItem(var_commonResponse, writer);
                Write(var_commonResponse, writer);
                ProtoWriter.EndSubItem(var_subItem, writer);
            }
            // Unknown fields captured by an earlier Read are written back here, so a message read
            // and re-written keeps fields this code does not model.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Merges fields 1 to 4 into the instance, dispatching on field number. Any other number
        /// goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage Read(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        // The current request, possibly null, is passed down. A second occurrence
                        // of field 1 therefore merges into the existing request instead of
                        // replacing it, as protobuf merge rules expect.
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc0 = instance.request;
                        // StartSubItem bounds the nested Read to the sub-message's length, so that
                        // Read's ReadFieldHeader returns 0 at the sub-message's end instead of
                        // running into the outer fields.
                        SubItemToken var_subToken = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest var_obj = Read(loc0, reader);
                        ProtoReader.EndSubItem(var_subToken, reader);
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest request;
                        // The field is assigned only when the nested Read returns non-null. The
                        // PBRequest Read below always returns an object, so field 1 is set once it
                        // has been seen.
                        if (null != (request = var_obj))
                        {
                            instance.request = request;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest loc1 = instance.commonRequest;
                        var_subToken = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj = Read(loc1, reader);
                        ProtoReader.EndSubItem(var_subToken, reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest;
                        if (null != (commonRequest = obj))
                        {
                            instance.commonRequest = commonRequest;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse loc2 = instance.response;
                        var_subToken = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse response = Read(loc2, reader);
                        ProtoReader.EndSubItem(var_subToken, reader);
                        com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse var_response;
                        if (null != (var_response = response))
                        {
                            instance.response = var_response;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse loc3 = instance.commonResponse;
                        var_subToken = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse var_commonResponse = Read(loc3, reader);
                        ProtoReader.EndSubItem(var_subToken, reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse;
                        if (null != (commonResponse = var_commonResponse))
                        {
                            instance.commonResponse = commonResponse;
                        }
                        break;
                    default:
                        // Fields outside 1 to 4 still create the instance first, because extension
                        // data needs an object to attach to.
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        reader.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }

            // With no fields in the input, a new empty message is returned rather than null.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage();
                ProtoReader.NoteObject(loc, reader);
                instance = loc;
            }
            return instance;
        }

        /// <summary>
        /// Repeated fields are written unpacked, with a separate header for each element. For
        /// artifacts [5, 7] the output is field 1 varint 5, then field 1 varint 7. A null list and
        /// an empty list both write nothing, so the two cannot be told apart after a round trip.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest), instance.GetType());
            }
            List<long> var_artifacts = instance.artifacts;
            if (null != var_artifacts)
            {
                // Uses the struct enumerator of List<long> directly. The finally block makes
                // Dispose run even if a write throws partway through the list.
                List<long>.Enumerator enumerator = var_artifacts.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Int64 item = enumerator.Current;
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                            ProtoWriter.WriteInt64(item, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            List<long> var_equips = instance.equips;
            if (null != var_equips)
            {
                List<long>.Enumerator enumerator = var_equips.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Int64 item = enumerator.Current;
                        {
                            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                            ProtoWriter.WriteInt64(item, writer);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // The enhanceIdSpecified flag, not the value, decides presence. An enhanceId of 0 is
            // still written when flagged, and a non-zero value is dropped when the flag is false.
            if (instance.enhanceIdSpecified)
            {
                Int64 var_enhanceId = instance.enhanceId;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(var_enhanceId, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads the request's two repeated long fields and its optional enhanceId. It accepts both
        /// packed and unpacked encodings for the lists.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        List<long> loc0 = instance.artifacts;
                        if (null == loc0)
                        {
                            loc0 = new List<long>();
                        }
                        // A header that is not length-delimited means the unpacked form, with one
                        // varint per header.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            // The first value's header was already consumed by ReadFieldHeader,
                            // hence the do-while. TryReadFieldHeader consumes the next header only
                            // if it carries the same field number. So three consecutive field 1
                            // headers give three adds in one pass, and a following field 2 header
                            // is left for the outer loop.
                            do
                            {
                                long item = reader.ReadInt64();
                                loc0.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // WireType.String means the packed form: one length-prefixed block of
                            // varints, read until HasSubValue reports the block is exhausted.
                            SubItemToken subtoken = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                long item = reader.ReadInt64();
                                loc0.Add(item);
                            }
                            ProtoReader.EndSubItem(subtoken, reader);
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        List<long> loc1 = instance.equips;
                        if (null == loc1)
                        {
                            loc1 = new List<long>();
                        }
                        // Same packed and unpacked handling as field 1, applied to equips.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                long item = reader.ReadInt64();
                                loc1.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken subtoken = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                long item = reader.ReadInt64();
                                loc1.Add(item);
                            }
                            ProtoReader.EndSubItem(subtoken, reader);
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        // Setting enhanceIdSpecified together with the value lets Write emit field
                        // 3 again. A 0 on the wire is still marked as specified.
                        long var_enhanceId = reader.ReadInt64();
                        instance.enhanceId = var_enhanceId;
                        instance.enhanceIdSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest();
                            ProtoReader.NoteObject(loc, reader);
                            instance = loc;
                        }
                        reader.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }

            // With no fields present, the result is a new empty request rather than null.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest();
                ProtoReader.NoteObject(loc, reader);
                instance = loc;
            }
            return instance;
        }

        /// <summary>
        /// The artifact-enhance response declares no fields, so only the exact-type check and
        /// extension data are written. An instance without extension data produces an empty
        /// sub-message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse), instance.GetType());
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Mirrors the Write above: every incoming field is treated as unknown and stored as
        /// extension data on a lazily created response.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse();
                    ProtoReader.NoteObject(loc, reader);
                    instance = loc;
                }
                reader.AppendExtensionData((IExtensible)instance);
            }

            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse loc = new com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse();
                ProtoReader.NoteObject(loc, reader);
                instance = loc;
            }
            return instance;
        }
    }
}
