/*
 * Converts the buy, sell and use item messages and their nested request and response parts to and
 * from the protobuf wire format, using protobuf-net's low-level ProtoReader and ProtoWriter. Each
 * Read overload loops over field headers until the current message or sub-item ends, creating the
 * target object on first need and filling fields by number. Each Write overload checks the exact
 * runtime type, emits known fields in ascending field-number order and finishes with any stored
 * unknown fields. The wrapper messages hold four optional sub-messages and hand each one to the
 * Read or Write overload chosen by its static type, so nested parts are framed between
 * StartSubItem and EndSubItem calls.
 */
using System;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
    /// <summary>
    /// Fills gid, buyCount, level and targetId from the reader into the given object, or into a new
    /// one if null is passed, and returns that object. Fields may arrive in any order, and a
    /// repeated scalar field simply overwrites the earlier value, so gid sent as 3 and then 7 ends
    /// as 7.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields 0 when the current message or length-limited sub-item has no
            // more fields, which ends the loop; any positive number is a field number to dispatch
            // on.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The object is created lazily, only when a field actually arrives, and
                        // NoteObject registers it with the reader so protobuf-net's object
                        // tracking can refer back to it.
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
                        }
                        // Unlike the other three fields, gid has no Specified flag to set, so
                        // after reading there is no way to tell an explicit 0 from an absent
                        // field.
                        instance.gid = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
                        }
                        instance.buyCount = reader.ReadInt32();
                        // The flag records that the field was present on the wire; a matching
                        // Write can test it to decide whether to emit the field.
                        instance.buyCountSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
                        }
                        instance.level = reader.ReadInt32();
                        instance.levelSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
                        }
                        instance.targetId = reader.ReadInt64();
                        instance.targetIdSpecified = true;
                        break;
                    // Field numbers this code does not know, for example 5, are not dropped;
                    // AppendExtensionData stores their raw bytes on the instance so they can be
                    // written out again later.
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            // An input with no fields at all, such as a zero-length sub-message, still produces a
            // fresh default object here, so the method never returns null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the buy response's token as field 1 when it is marked present, then any extension
    /// data carried over from an earlier read.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
			// Only the exact type is accepted; an instance of a derived class is rejected through
			// ThrowUnexpectedSubtype instead of being written as its base type and losing the
			// extra members.
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse), instance.GetType());
            // Both conditions must hold: a set flag with a null token writes nothing, and a
            // non-null token with the flag cleared is also skipped.
            if (instance.tokenSpecified)
            {
                string val = instance.token;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Unknown fields kept by a Read are re-emitted after all known fields, so a message
            // passed through this code keeps data it does not understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the buy response, whose only known field is the string token at number 1; other fields
    /// go to extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse(), reader);
                        }
                        string val = reader.ReadString();
                        // A null result leaves any previous token in place, while an empty string
                        // is still assigned.
                        if (val != null)
                        {
                            instance.token = val;
                        }
                        // The flag is set whenever field 1 appears, even on the path where the
                        // token itself was not replaced.
                        instance.tokenSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the sell message wrapper: request, common request, response and common response as
    /// length-delimited sub-messages 1 to 4, each only if not null, followed by extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage), instance.GetType());
            // A null part is simply left out of the output, so a message carrying only a request
            // writes just field 1.
            if (instance.request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-prefixed region for the nested message and returns
                // a token that must be handed to the matching EndSubItem; the two calls must stay
                // paired around the nested Write.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.request, writer);
                // C# overload resolution on the static type of instance.request picks the Write
                // overload for the sell request, defined further down; the other three parts
                // dispatch the same way.
                Write(instance.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.commonRequest, writer);
                Write(instance.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.response, writer);
                Write(instance.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.commonResponse, writer);
                Write(instance.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the sell message wrapper, decoding each of fields 1 to 4 as a nested message inside
    /// its own sub-item boundaries.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemSellMessage Read(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
                        }
                        // The current value of the part is passed into the nested Read, so if the
                        // field occurs twice the second occurrence is merged into the same object
                        // instead of replacing it, following protobuf merge rules.
                        var sub11 = instance.request;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, which makes the nested loop's ReadFieldHeader return 0 at the end
                        // of the sub-message instead of running into the outer fields.
                        var token11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj11 = Read(sub11, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, reader);
                        var val11 = obj11;
                        // The nested Read shown in this file never returns null, so the assignment
                        // normally always happens, and on the first occurrence it stores the newly
                        // created object.
                        if (val11 != null)
                        {
                            instance.request = (com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest)val11;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
                        }
                        var sub12 = instance.commonRequest;
                        var token12 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj12 = Read(sub12, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token12, reader);
                        var val12 = obj12;
                        if (val12 != null)
                        {
                            instance.commonRequest = (com.zenmera.highlordserver.proto.rpc.PBCommonRequest)val12;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
                        }
                        var sub13 = instance.response;
                        var token13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj13 = Read(sub13, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token13, reader);
                        var val13 = obj13;
                        if (val13 != null)
                        {
                            instance.response = (com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse)val13;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
                        }
                        var sub14 = instance.commonResponse;
                        var token14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj14 = Read(sub14, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                        var val14 = obj14;
                        if (val14 != null)
                        {
                            instance.commonResponse = (com.zenmera.highlordserver.proto.rpc.PBCommonResponse)val14;
                        }
                        break;
                    // Unknown fields of the wrapper itself are also kept as extension data, for
                    // the same round-trip reason as in the inner messages.
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the sell request with userItemId as an int64 varint at field 1, gid at field 2 and
    /// count at field 3, then extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest), instance.GetType());
            // None of the three fields has a Specified flag, so all three are written every time,
            // including zero values; a default request still produces three field headers.
            var val1 = instance.userItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
            var val2 = instance.gid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Under the protobuf int32 encoding a negative value such as -1 is sign-extended and
            // costs ten bytes as a varint, while small positive values such as 5 fit in one byte.
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            var val3 = instance.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the sell request's three integer fields, creating the object on first need and keeping
    /// unknown fields as extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // Here the value is read from the stream before the instance is created;
                        // the result is the same as creating first, because NoteObject only
                        // registers the object and consumes no bytes.
                        long val1 = reader.ReadInt64();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest(), reader);
                        }
                        // Assignment means the last occurrence of field 1 wins if the sender
                        // repeats it.
                        instance.userItemId = val1;
                        break;
                    case 2:
                        int val2 = reader.ReadInt32();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest(), reader);
                        }
                        instance.gid = val2;
                        break;
                    case 3:
                        int val3 = reader.ReadInt32();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest(), reader);
                        }
                        instance.count = val3;
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the sell response token under the same rule as the buy response: only when
    /// tokenSpecified is set and the token is not null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse), instance.GetType());
            if (instance.tokenSpecified)
            {
                string val = instance.token;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the sell response token; as in the buy response, the flag is set on every field-1
    /// occurrence while a null string keeps the earlier token.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse(), reader);
                        }
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            instance.token = val;
                        }
                        instance.tokenSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the use message wrapper with the same four optional sub-message fields and framing as
    /// the sell wrapper, but dispatching to the use request and use response overloads.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage), instance.GetType());
            if (instance.request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.request, writer);
                Write(instance.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.commonRequest, writer);
                Write(instance.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.response, writer);
                Write(instance.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (instance.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.commonResponse, writer);
                Write(instance.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the use message wrapper, merging repeated occurrences of each of its four parts into
    /// the object already held in that field.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemUseMessage Read(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
                        }
                        // Passing the current request lets a second field-1 sub-message update the
                        // same request object, so for example a later userItemId overwrites the
                        // earlier one while fields absent from the later part keep their values.
                        var sub11 = instance.request;
                        var token11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj11 = Read(sub11, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, reader);
                        var val11 = obj11;
                        if (val11 != null)
                        {
                            instance.request = (com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest)val11;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
                        }
                        var sub12 = instance.commonRequest;
                        var token12 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj12 = Read(sub12, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token12, reader);
                        var val12 = obj12;
                        if (val12 != null)
                        {
                            instance.commonRequest = (com.zenmera.highlordserver.proto.rpc.PBCommonRequest)val12;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
                        }
                        var sub13 = instance.response;
                        var token13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj13 = Read(sub13, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token13, reader);
                        var val13 = obj13;
                        if (val13 != null)
                        {
                            instance.response = (com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse)val13;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
                        }
                        var sub14 = instance.commonResponse;
                        var token14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var obj14 = Read(sub14, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                        var val14 = obj14;
                        if (val14 != null)
                        {
                            instance.commonResponse = (com.zenmera.highlordserver.proto.rpc.PBCommonResponse)val14;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the use request: userItemId and count always, and targetId only when it is marked
    /// present.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest), instance.GetType());
            var val1 = instance.userItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
            var val2 = instance.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            // targetId is optional on the wire: with the flag cleared no field 3 is written even
            // if targetId holds a nonzero value.
            if (instance.targetIdSpecified)
            {
                var val3 = instance.targetId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
		
    /// <summary>
    /// Reads the use request; userItemId and count are plain fields, while targetId also records
    /// its presence.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        long val1 = reader.ReadInt64();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest(), reader);
                        }
                        instance.userItemId = val1;
                        break;
                    case 2:
                        int val2 = reader.ReadInt32();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest(), reader);
                        }
                        instance.count = val2;
                        break;
                    case 3:
                        long val3 = reader.ReadInt64();
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest(), reader);
                        }
                        instance.targetId = val3;
                        // Setting the flag here keeps Read and Write consistent: a request read
                        // with field 3 will write field 3 again, and one read without it will not.
                        instance.targetIdSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest(), reader);
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest(), reader);
            }
			return instance;
        }
		
    /// <summary>
    /// Writes the use response's reward list as repeated field 1, one nested reward message per
    /// element, then extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
			if(instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse), instance.GetType());
            // A null list writes nothing, and an empty list also writes nothing because the loop
            // body never runs; a reader therefore cannot tell the two apart.
            if (instance.generateRewards != null)
            {
                var val = instance.generateRewards;
				// Elements are written in enumeration order, so a reader that appends each field-1
				// occurrence rebuilds the list in the same order.
				foreach (com.zenmera.highlordserver.proto.view.PBViewReward item in val)
				{
					// Each element gets its own field header and length prefix, not a single
					// packed block, so three rewards produce three separate field-1 entries.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
            // Extension data comes after all reward entries, keeping unknown fields from an
            // earlier read in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
