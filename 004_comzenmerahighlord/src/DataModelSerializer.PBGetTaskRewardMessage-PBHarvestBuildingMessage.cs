/*
 * Converts several RPC message types to and from the protobuf wire format with explicit writer and
 * reader routines, one Write and one Read per type. Each outer message (task reward, user simple,
 * harvest building) carries the same four length-delimited slots: fields 1 to 4 hold its own
 * request, the shared common request, its own response and the shared common response. Outer Write
 * and Read call the nested type's routine between a sub-item start and end, so a nested body gets
 * its own length prefix. Read routines create the target lazily, merge into any instance passed
 * in, and keep unrecognised fields as extension data so that a later Write emits them again.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : TypeModel
	{
		/// <summary>
		/// Emits the four optional sub-messages in ascending field order, 1 to 4, and skips any
		/// that are null, so a message with only request and commonRequest set produces just two
		/// length-delimited entries.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage message, ProtoWriter writer)
		{
			// Fields are written only for this exact type, so a runtime subclass is rejected here
			// rather than written as if it were the base type and losing its extra members.
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage), message.GetType());
			}
			global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest request = message.request;
			// A null slot writes nothing at all, and on reading, the matching field simply stays
			// at whatever the target already held.
			if (request != null)
			{
				// WireType.String marks a length-delimited field, so the tag byte is (1 << 3) | 2
				// = 10. Field 2 gives 18, field 3 gives 26 and field 4 gives 34.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The token ties StartSubItem to the EndSubItem below, which fixes the nested
				// body's length prefix. Every StartSubItem must be closed by EndSubItem with the
				// same token, or the surrounding framing is corrupted.
				SubItemToken token = ProtoWriter.StartSubItem(request, writer);
				DataModelSerializer.Write(request, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = message.commonRequest;
			if (commonRequest != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonRequest, writer);
				DataModelSerializer.Write(commonRequest, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse response = message.response;
			if (response != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(response, writer);
				DataModelSerializer.Write(response, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = message.commonResponse;
			if (commonResponse != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonResponse, writer);
				DataModelSerializer.Write(commonResponse, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Fields that an earlier Read kept as extension data are written after the known
			// fields, so a message passes through without losing fields this code does not
			// recognise.
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields until the current message or sub-item ends. When message is non-null, the
		/// data merges into it rather than replacing it, which is the usual protobuf merge rule.
		/// The method returns a non-null instance in every case.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage message, ProtoReader reader)
		{
			int num;
			// ReadFieldHeader yields the field number of the next tag, or zero once the current
			// message or sub-item has no more data, and that ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created only when the first field arrives, so a
					// caller-supplied object is kept and filled in place.
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
						// The reader is told about each newly created object right away, before
						// any nested read takes place.
						ProtoReader.NoteObject(message, reader);
					}
					// The existing request, possibly null, is passed down so that a second field-1
					// entry in the stream merges into the same object instead of discarding the
					// first.
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest pBRequest = message.request;
					// StartSubItem reads the length prefix and limits the nested Read to exactly
					// that many bytes, and EndSubItem moves past them again.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest value = DataModelSerializer.Read(pBRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest pBRequest2 = value;
					// The nested Read never returns null, but the result is still assigned only
					// when non-null, so an existing reference is never cleared here.
					if (pBRequest2 != null)
					{
						message.request = pBRequest2;
					}
					break;
				}
				// Field 2 follows the same merge pattern, using the shared common-request type and
				// the shared Read routine for it.
				case 2:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest = message.commonRequest;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = DataModelSerializer.Read(pBCommonRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest2 = value;
					if (pBCommonRequest2 != null)
					{
						message.commonRequest = pBCommonRequest2;
					}
					break;
				}
				// Field 3 holds the response, which has no known fields of its own, so its
				// contents end up in the response's extension data.
				case 3:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse pBResponse = message.response;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse value = DataModelSerializer.Read(pBResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse pBResponse2 = value;
					if (pBResponse2 != null)
					{
						message.response = pBResponse2;
					}
					break;
				}
				// Field 4 carries the shared common response, merged the same way as the other
				// three slots.
				case 4:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse = message.commonResponse;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = DataModelSerializer.Read(pBCommonResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse2 = value;
					if (pBCommonResponse2 != null)
					{
						message.commonResponse = pBCommonResponse2;
					}
					break;
				}
				// Any field number other than 1 to 4 is kept as extension data on the outer
				// message, which the Write above later emits again.
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			// Empty input, where the first header read is already zero, still yields a fresh
			// instance, so callers never get null back.
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes taskId unconditionally as field 1, so even a value of 0 appears on the wire,
		/// unlike the optional fields guarded by a Specified flag further down.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest), message.GetType());
			}
			long taskId = message.taskId;
			// A varint field 1 has the tag byte (1 << 3) | 0 = 8. A taskId of 300 is then encoded
			// as the bytes 0xAC 0x02, and a negative long always takes ten bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(taskId, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest();
						ProtoReader.NoteObject(message, reader);
					}
					// A repeated field 1 overwrites the earlier value, so the last occurrence in
					// the stream wins.
					long taskId = reader.ReadInt64();
					message.taskId = taskId;
					break;
				}
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// The response type has no known fields, so only its retained extension data, if any, is
		/// written, and an empty response becomes a zero-length sub-item.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse message, ProtoReader reader)
		{
			int num;
			// With no known field numbers, every field read here goes into extension data,
			// whatever its number.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Uses the same four-slot layout and field numbers as the task reward message, differing
		/// only in the request and response types.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage), message.GetType());
			}
			// A null request writes nothing, and reading then leaves the request slot untouched.
			global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest request = message.request;
			if (request != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(request, writer);
				DataModelSerializer.Write(request, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = message.commonRequest;
			if (commonRequest != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonRequest, writer);
				DataModelSerializer.Write(commonRequest, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse response = message.response;
			if (response != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(response, writer);
				DataModelSerializer.Write(response, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = message.commonResponse;
			if (commonResponse != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonResponse, writer);
				DataModelSerializer.Write(commonResponse, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Uses the same lazy-create and merge rules as the task reward Read, applied to this
		/// message's own request and response types.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest pBRequest = message.request;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest value = DataModelSerializer.Read(pBRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest pBRequest2 = value;
					if (pBRequest2 != null)
					{
						message.request = pBRequest2;
					}
					break;
				}
				case 2:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest = message.commonRequest;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = DataModelSerializer.Read(pBCommonRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest2 = value;
					if (pBCommonRequest2 != null)
					{
						message.commonRequest = pBCommonRequest2;
					}
					break;
				}
				case 3:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse pBResponse = message.response;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse value = DataModelSerializer.Read(pBResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse pBResponse2 = value;
					if (pBResponse2 != null)
					{
						message.response = pBResponse2;
					}
					break;
				}
				case 4:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse = message.commonResponse;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = DataModelSerializer.Read(pBCommonResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse2 = value;
					if (pBCommonResponse2 != null)
					{
						message.commonResponse = pBCommonResponse2;
					}
					break;
				}
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest), message.GetType());
			}
			// userId is written only when userIdSpecified is true, which lets a receiver tell an
			// absent user id apart from an explicit 0.
			if (message.userIdSpecified)
			{
				long userId = message.userId;
				// Tag byte 8 again, field 1 as a varint, followed by the long in standard varint
				// form.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(userId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest();
						ProtoReader.NoteObject(message, reader);
					}
					// ReadInt64 decodes the varint. Then the flag is raised so that a later Write
					// sends the value back out, including the value 0.
					long userId = reader.ReadInt64();
					message.userId = userId;
					// Without this flag, re-serialising a message read from the wire would
					// silently drop userId.
					message.userIdSpecified = true;
					break;
				}
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse), message.GetType());
			}
			// The view object is written as a nested length-delimited field 1 through its own
			// Write routine, and null skips it entirely.
			global::com.zenmera.highlordserver.proto.view.PBViewUserSimple userSimple = message.userSimple;
			if (userSimple != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(userSimple, writer);
				DataModelSerializer.Write(userSimple, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse();
						ProtoReader.NoteObject(message, reader);
					}
					// The current userSimple is passed in so that repeated field-1 entries merge
					// into one view object.
					global::com.zenmera.highlordserver.proto.view.PBViewUserSimple pBViewUserSimple = message.userSimple;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The nested read is bounded by the sub-item's length prefix, so it cannot
					// consume bytes belonging to later fields of this response.
					global::com.zenmera.highlordserver.proto.view.PBViewUserSimple value = DataModelSerializer.Read(pBViewUserSimple, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.view.PBViewUserSimple pBViewUserSimple2 = value;
					if (pBViewUserSimple2 != null)
					{
						message.userSimple = pBViewUserSimple2;
					}
					break;
				}
				// Unknown fields of the response are retained on it, not on the outer message.
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Uses the same four-slot layout as the other two outer messages, with this message's own
		/// request and response types in slots 1 and 3.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage), message.GetType());
			}
			global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest request = message.request;
			if (request != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(request, writer);
				DataModelSerializer.Write(request, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = message.commonRequest;
			if (commonRequest != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonRequest, writer);
				DataModelSerializer.Write(commonRequest, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse response = message.response;
			if (response != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(response, writer);
				DataModelSerializer.Write(response, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = message.commonResponse;
			if (commonResponse != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(commonResponse, writer);
				DataModelSerializer.Write(commonResponse, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Follows the same read loop: lazy creation, merging into existing sub-objects, and
		/// unknown fields sent to extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest pBRequest = message.request;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest value = DataModelSerializer.Read(pBRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest pBRequest2 = value;
					if (pBRequest2 != null)
					{
						message.request = pBRequest2;
					}
					break;
				}
				case 2:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest = message.commonRequest;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = DataModelSerializer.Read(pBCommonRequest, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest pBCommonRequest2 = value;
					if (pBCommonRequest2 != null)
					{
						message.commonRequest = pBCommonRequest2;
					}
					break;
				}
				case 3:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
						ProtoReader.NoteObject(message, reader);
					}
					// The response slot is read through its own Read routine, which must consume
					// exactly the bytes bounded by the sub-item.
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse pBResponse = message.response;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse value = DataModelSerializer.Read(pBResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse pBResponse2 = value;
					if (pBResponse2 != null)
					{
						message.response = pBResponse2;
					}
					break;
				}
				case 4:
				{
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
						ProtoReader.NoteObject(message, reader);
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse = message.commonResponse;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = DataModelSerializer.Read(pBCommonResponse, reader);
					ProtoReader.EndSubItem(token, reader);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse pBCommonResponse2 = value;
					if (pBCommonResponse2 != null)
					{
						message.commonResponse = pBCommonResponse2;
					}
					break;
				}
				default:
					if (message == null)
					{
						message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			// This also covers an empty buffer, which produces a message whose four slots are all
			// null.
			if (message == null)
			{
				message = new global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes key as field 1 only when keySpecified is set, then appends any retained extension
		/// data.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest), message.GetType());
			}
			// A key of 0 with keySpecified false writes no bytes at all, while the same key with
			// the flag true writes the two bytes 0x08 0x00.
			if (message.keySpecified)
			{
				long key = message.key;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(key, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
