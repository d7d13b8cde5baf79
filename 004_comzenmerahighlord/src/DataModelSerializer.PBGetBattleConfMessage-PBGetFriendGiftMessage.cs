/*
 * Serializes and deserializes RPC message envelopes with protobuf-net through static Read/Write
 * overloads, chosen by the static type of the object passed. Each outer message carries up to four
 * embedded messages: field 1 is its own request, field 2 a common request, field 3 its own
 * response and field 4 a common response. Each nested request and response has its own pair of
 * methods. Write emits the non-null fields in field order, then any preserved unknown data. Read
 * loops over field headers, creates the target object only when it needs one, recurses into the
 * matching overload for each sub-message and keeps unrecognized fields as extension data so they
 * are written back out unchanged.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : TypeModel
	{
		/// <summary>
		/// Builds or merges a PBGetBattleConfMessage from the reader. When a non-null instance is
		/// passed in, fields found on the wire are merged into it instead of a new object being
		/// made. The method returns only after ReadFieldHeader reports no further fields in the
		/// current message or sub-message.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream or at the limit set by an
			// enclosing StartSubItem, which ends the loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			case 1:
				// The object is created on the first field that needs it, and NoteObject registers
				// it with the reader. The same guard is repeated in every case because any field
				// number can arrive first.
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
				// StartSubItem reads the length prefix and limits the reader to that many bytes.
				// EndSubItem must follow the nested Read, or the outer loop would resume at the
				// wrong position.
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// The current field value is passed in, so a second occurrence of field 1 in the
				// stream merges into the same nested object, following protobuf merge rules,
				// instead of replacing it.
				com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest newField0 = Read(instance.request, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
				// The field is assigned only when the nested Read returns non-null. The nested
				// Read methods shown here always return an instance, so in practice the field ends
				// up set whenever field 1 appears.
				if (newField0 != null) instance.request = newField0;
				break;
			case 2:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonRequest newField1 = Read(instance.commonRequest, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
				if (newField1 != null) instance.commonRequest = newField1;
				break;
			case 3:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse newField2 = Read(instance.response, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (newField2 != null) instance.response = newField2;
				break;
			case 4:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonResponse newField3 = Read(instance.commonResponse, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (newField3 != null) instance.commonResponse = newField3;
				break;
			// An unrecognized field number is copied into the instance's extension data rather
			// than skipped. The matching Write replays those bytes through AppendExtensionData, so
			// newer fields survive a read-then-write round trip.
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			// An empty message with no fields still produces a non-null instance, so callers never
			// receive null from this overload.
			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage(), reader);
			return instance;
		}
		/// <summary>
		/// PBRequest declares no fields of its own, so only its preserved extension data is
		/// written.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest instance, ProtoWriter dest)
		{
// Only the exact type is accepted. A derived class would have data this writer cannot encode, so
// ThrowUnexpectedSubtype raises an exception instead.
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// With no known field numbers, every field in the sub-message falls to the default branch
		/// and is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			// A zero-length sub-message still yields an empty PBRequest, which lets the caller
			// assign it to the parent's request field.
			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest(), reader);
			return instance;
		}
		/// <summary>
		/// The response type has no declared fields, so writing it reduces to the subtype check
		/// plus its extension data.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads every field into extension data, as the request reader does, and returns an
		/// instance even for empty input.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse(), reader);
			return instance;
		}
		/// <summary>
		/// Writes a PBGetConfMessage as up to four length-delimited fields in ascending field
		/// order, omitting any field that is null. Unknown data captured by an earlier Read is
		/// appended last.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage), instance.GetType());
			// The field is copied to a local so that the null check and the write both use the
			// same reference.
			com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest tmp0 = instance.request;
			if (tmp0 != null)
			{
				// The header for field 1 with wire type String (length-delimited, wire type 2)
				// encodes as (1 << 3) | 2 = 10. Field 4 gives (4 << 3) | 2 = 34. StartSubItem then
				// reserves room for the length, and EndSubItem fills it in after the nested Write
				// has produced the content.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
				Write(tmp0, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
			}
			// The common request uses field 2 and is written only when present. An absent value
			// emits nothing, and the reader then leaves the property untouched.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp1 = instance.commonRequest;
			if (tmp1 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
				Write(tmp1, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse tmp2 = instance.response;
			if (tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp3 = instance.commonResponse;
			if (tmp3 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
				Write(tmp3, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
			// Extension data goes after the known fields, so preserved unknown fields follow
			// fields 1 to 4 on the wire.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Same merge-or-create loop as the battle configuration reader, dispatching fields 1 to 4
		/// to the PBGetConfMessage nested types and the common request and response types.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetConfMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			case 1:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// Passing the existing request lets repeated occurrences of field 1 merge into a
				// single object.
				com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest newField0 = Read(instance.request, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
				if (newField0 != null) instance.request = newField0;
				break;
			case 2:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonRequest newField1 = Read(instance.commonRequest, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
				if (newField1 != null) instance.commonRequest = newField1;
				break;
			case 3:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse newField2 = Read(instance.response, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (newField2 != null) instance.response = newField2;
				break;
			case 4:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonResponse newField3 = Read(instance.commonResponse, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (newField3 != null) instance.commonResponse = newField3;
				break;
			// Any field number other than 1 to 4 is preserved instead of discarded.
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage(), reader);
			return instance;
		}
		/// <summary>
		/// Writes only the extension data of the configuration request, which has no declared
		/// fields.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// All fields go to extension data. A fresh instance is created on the first field, or at
		/// the end if the sub-message was empty.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest(), reader);
			return instance;
		}
		/// <summary>
		/// Rejects subclasses of the configuration response, then writes its preserved extension
		/// data.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors the request reader: unknown fields are kept, and an empty sub-message still
		/// returns a new instance.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse(), reader);
			return instance;
		}
		/// <summary>
		/// Same four-field envelope layout as the other writers, applied to the daily task reward
		/// message. Fields that are null are skipped.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage), instance.GetType());
			com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest tmp0 = instance.request;
			if (tmp0 != null)
			{
				// Field 1 carries the nested request, whose body is the task id written by the
				// PBRequest overload.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
				Write(tmp0, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp1 = instance.commonRequest;
			if (tmp1 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
				Write(tmp1, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse tmp2 = instance.response;
			if (tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp3 = instance.commonResponse;
			if (tmp3 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
				Write(tmp3, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
			// Unknown fields from an earlier read are written after the known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Merges fields 1 to 4 of a daily task reward message into the given instance, or into one
		/// created on demand.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			case 1:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// The nested request reader fills in taskGId from the inner field 1 of this
				// sub-message.
				com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest newField0 = Read(instance.request, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
				if (newField0 != null) instance.request = newField0;
				break;
			case 2:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonRequest newField1 = Read(instance.commonRequest, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
				if (newField1 != null) instance.commonRequest = newField1;
				break;
			case 3:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse newField2 = Read(instance.response, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (newField2 != null) instance.response = newField2;
				break;
			case 4:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				com.zenmera.highlordserver.proto.rpc.PBCommonResponse newField3 = Read(instance.commonResponse, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (newField3 != null) instance.commonResponse = newField3;
				break;
			// Unrecognized field numbers go into extension data for later rewriting.
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage(), reader);
			return instance;
		}
		/// <summary>
		/// Writes taskGId as field 1 with varint encoding. It is written unconditionally, even when
		/// it is 0, so the reader always sees the field.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest), instance.GetType());
			// Worked example: taskGId = 5 gives tag (1 << 3) | 0 = 8, then the value byte 5, so
			// the bytes are 08 05. A negative int32 written as a varint takes ten bytes, because
			// it is sign-extended to 64 bits.
			int val0 = instance.taskGId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
			// Extension data follows the task id so that unknown fields are not lost.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the task id from field 1 and keeps every other field as extension data. If field 1
		/// appears more than once, the last value wins, because each occurrence overwrites taskGId.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			case 1:
				if (instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest(), reader);
				// ReadInt32 decodes the varint back to a signed 32-bit value, reversing the sign
				// extension used for negative ids.
				int val0 = reader.ReadInt32();
				instance.taskGId = val0;
				break;
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			// If field 1 is absent, taskGId keeps the value it already had on a passed-in
			// instance, or the constructor default on a new one.
			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest(), reader);
			return instance;
		}
		/// <summary>
		/// The reward response declares no fields, so only the type check and its extension data
		/// are written.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Every field of the reward response is kept as extension data. Empty input still returns
		/// a new instance.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber) {
			default:
					if (instance == null)
						ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse(), reader);
					reader.AppendExtensionData(instance);
					break;
			}

			if (instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse(), reader);
			return instance;
		}
		/// <summary>
		/// Writes the friend gift envelope with the same field numbering as the other messages: 1
		/// for its request, 2 for the common request, 3 for its response and 4 for the common
		/// response.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage instance, ProtoWriter dest)
		{
if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage), instance.GetType());
			com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest tmp0 = instance.request;
			if (tmp0 != null)
			{
				// The length-delimited header for field 1 comes before StartSubItem, which
				// reserves the length prefix that EndSubItem later fills in.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
				Write(tmp0, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp1 = instance.commonRequest;
			if (tmp1 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
				Write(tmp1, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse tmp2 = instance.response;
			if (tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			// The common response goes last as field 4 and is written only when present.
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp3 = instance.commonResponse;
			if (tmp3 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
				Write(tmp3, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
			// Preserved unknown fields are written after the four known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
