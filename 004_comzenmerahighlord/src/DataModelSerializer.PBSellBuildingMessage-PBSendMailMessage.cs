/*
 * Converts several RPC message types and their nested request and response parts to and from the
 * protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter inside a TypeModel. Each
 * outer message reader walks the field headers and hands fields 1 to 4 to the matching nested Read
 * overload, merging into any sub-object the instance already holds. Each outer writer does the
 * reverse in ascending field order, wrapping each non-null part in a sub-item token. Fields that
 * no case handles are kept as extension data and written back at the end, so they survive a round
 * trip. Readers create their target lazily, and an empty input still returns a fresh default
 * object rather than null.
 */
namespace com.zenmera.highlord {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class DataModelSerializer : TypeModel {

		/// <summary>
		/// Fills the given instance, or a new one if it is null, from the fields of one
		/// PBSellBuildingMessage and returns it. Field 1 is request, 2 is commonRequest, 3 is
		/// response and 4 is commonResponse, each carried as a length-delimited sub-message.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the current message or
			// sub-item is used up, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				SubItemToken token;
				switch (num)
				{
				case 1:
				{
					// The target is created only when a field actually arrives, so a caller's
					// instance is reused whenever one was passed in.
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
						// The new object is registered with the reader before any of its fields
						// are filled, and the same registration step is repeated at every creation
						// point in this file.
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// Passing the current request into the nested Read means a second occurrence
					// of field 1 merges into the same object instead of replacing it, which is the
					// protobuf merge rule for embedded messages.
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest existing = instance.request;
					// StartSubItem bounds the reader to this sub-message's length prefix, so the
					// nested Read stops at its end; the EndSubItem below must pair with it, or the
					// outer loop would resume at the wrong position.
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest value = parsed;
					// A null result leaves the previous value in place instead of clearing it.
					if (value != null)
					{
						instance.request = value;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// Same merge pattern as field 1, but the shared PBCommonRequest overload of
					// Read parses the part.
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest existing = instance.commonRequest;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = parsed;
					if (value != null)
					{
						instance.commonRequest = value;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// The response part is read through the PBResponse overload defined further
					// down, which keeps every field it sees as extension data.
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse existing = instance.response;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse value = parsed;
					if (value != null)
					{
						instance.response = value;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse existing = instance.commonResponse;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = parsed;
					if (value != null)
					{
						instance.commonResponse = value;
					}
					break;
				}
				// A field number this type does not map is kept as extension data on the instance
				// instead of being dropped, so the Write side can emit it again.
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// With no fields at all, for example a zero-length sub-message, the method still
			// returns a new default object, so callers never receive null.
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes the single optional key field of a sell request; the exact-type check throws for
		/// any subclass, because only this type's fields would be written.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest), instance.GetType());
			}
			// The key is emitted only when keySpecified is set, so an unset key and a key of 0
			// stay distinguishable on the wire.
			if (instance.keySpecified)
			{
				long value = instance.key;
				// For example key 300 becomes header byte 0x08 (field 1, varint) followed by 0xAC
				// 0x02; a negative key takes the full ten varint bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(value, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a sell request; only field 1 is understood and any other field goes to extension
		/// data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// Setting keySpecified alongside the value lets a read-then-write round trip
					// re-emit the key, even when it is 0. If field 1 repeats, the last value wins,
					// so 5 then 7 leaves key 7.
					long key = source.ReadInt64();
					instance.key = key;
					instance.keySpecified = true;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}


		/// <summary>
		/// The response has no known fields here, so writing it emits only the extension data it
		/// kept when it was read.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Every field header is routed to extension data, because this type has no field this code
		/// maps.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The instance is created on the first field, so an empty response still ends up
				// as a new object from the check after the loop.
				if (instance == null)
				{
					global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes a client-error message as up to four length-delimited parts in field order 1 to
		/// 4, skipping each null part entirely, so an absent part is simply missing from the
		/// output.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage), instance.GetType());
			}
			global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest request = instance.request;
			if (request == null)
			{
			}
			else
			{
				// WireType.String marks a length-prefixed entry; StartSubItem reserves room for
				// the length, and EndSubItem fills it in once the nested Write has finished.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(request, dest);
				Write(request, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
			if (commonRequest == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(commonRequest, dest);
				// The shared PBCommonRequest overload of Write produces the body, the same one the
				// sell and mail writers use for field 2.
				Write(commonRequest, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse response = instance.response;
			if (response == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(response, dest);
				Write(response, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
			if (commonResponse == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token4 = ProtoWriter.StartSubItem(commonResponse, dest);
				Write(commonResponse, dest);
				ProtoWriter.EndSubItem(token4, dest);
			}
			// Retained unknown fields are written last, after every known field.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Same structure as the sell-building reader: fields 1 to 4 go to the nested readers with
		/// merge semantics, and unknown fields are kept as extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				SubItemToken token;
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// A repeated field 1 merges into this existing request rather than starting a
					// new one.
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest existing = instance.request;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest value = parsed;
					if (value != null)
					{
						instance.request = value;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest existing = instance.commonRequest;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = parsed;
					if (value != null)
					{
						instance.commonRequest = value;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse existing = instance.response;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse value = parsed;
					if (value != null)
					{
						instance.response = value;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse existing = instance.commonResponse;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = parsed;
					if (value != null)
					{
						instance.commonResponse = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes the error text as field 1, but only when errorSpecified is set and the string is
		/// not null; if either fails, nothing but extension data is written.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest), instance.GetType());
			}
			if (instance.errorSpecified)
			{
				string value = instance.error;
				if (value == null)
				{
				}
				else
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a client-error request; field 1 is the error string and every other field goes to
		/// extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// If ReadString returns null, the previous error value is kept, yet
					// errorSpecified is still set to true below, so the flag records that the
					// field appeared on the wire.
					string error = source.ReadString();
					if (error != null)
					{
						instance.error = error;
					}
					instance.errorSpecified = true;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Like the other empty response types, writing this one emits only retained extension
		/// data.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Has no mapped fields, so the whole body is collected as extension data on a lazily
		/// created instance.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes a mail message with the same four-part layout as the other outer messages:
		/// request, commonRequest, response and commonResponse in field order, with null parts
		/// omitted.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage), instance.GetType());
			}
			global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest request = instance.request;
			if (request == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(request, dest);
				Write(request, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
			if (commonRequest == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(commonRequest, dest);
				Write(commonRequest, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse response = instance.response;
			if (response == null)
			{
			}
			else
			{
				// The mail response part is written through the PBResponse overload below, which
				// emits only extension data.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(response, dest);
				Write(response, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
			if (commonResponse == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token4 = ProtoWriter.StartSubItem(commonResponse, dest);
				Write(commonResponse, dest);
				ProtoWriter.EndSubItem(token4, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a mail message; repeated sub-message fields merge into the existing part, and
		/// unknown numbers go to extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				SubItemToken token;
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// Giving the current request to the nested reader lets split occurrences of
					// field 1 combine their fields, such as a title in one and content in another.
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest existing = instance.request;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest value = parsed;
					if (value != null)
					{
						instance.request = value;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest existing = instance.commonRequest;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = parsed;
					if (value != null)
					{
						instance.commonRequest = value;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse existing = instance.response;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse value = parsed;
					if (value != null)
					{
						instance.response = value;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse existing = instance.commonResponse;
					token = ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse parsed = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = parsed;
					if (value != null)
					{
						instance.commonResponse = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes a mail request: receiverId has no presence flag and is always emitted, title is
		/// emitted whenever it is non-null, and content also requires contentSpecified.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest), instance.GetType());
			}
			long receiverId = instance.receiverId;
			// Because there is no flag check, a receiverId of 0 still costs two bytes, 0x08 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(receiverId, dest);
			string title = instance.title;
			// Title presence depends only on the reference, so an empty string is still written as
			// a zero-length field, while null omits field 2.
			if (title == null)
			{
			}
			else
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(title, dest);
			}
			// Both the flag and a non-null value are needed; a set flag with null content writes
			// nothing for field 3.
			if (instance.contentSpecified)
			{
				string content = instance.content;
				if (content == null)
				{
				}
				else
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(content, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a mail request from fields 1 to 3, with later occurrences of a scalar field
		/// overwriting earlier ones.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				long receiverId;
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					// No presence flag is set for receiverId, so after reading, a value that came
					// off the wire cannot be told apart from a default one.
					receiverId = source.ReadInt64();
					instance.receiverId = receiverId;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					string title = source.ReadString();
					// A null from ReadString keeps the current title; unlike content, no flag is
					// touched.
					if (title != null)
					{
						instance.title = title;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					string content = source.ReadString();
					if (content != null)
					{
						instance.content = content;
					}
					// contentSpecified is set even when the read returned null, which keeps the
					// field marked as present for a later Write, though that Write still skips it
					// when the value is null.
					instance.contentSpecified = true;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}

		/// <summary>
		/// Writes only the retained extension data, because the mail response has no mapped fields.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Every field of a mail response is kept as extension data, so a read followed by a write
		/// reproduces the unknown fields.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
			}
			// An empty mail response yields a new default object, matching every other reader
			// here.
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse obj = new global::com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse();
				ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			return instance;
		}
    }
}
