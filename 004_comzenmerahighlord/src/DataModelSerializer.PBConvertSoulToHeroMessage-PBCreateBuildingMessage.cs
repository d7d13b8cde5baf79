/*
 * Converts three request/response message types to and from the protobuf wire format, for a
 * serializer class that derives from the protobuf-net TypeModel. The three types are the
 * soul-to-hero conversion message, the account creation message and the building creation message.
 * Each outer message holds up to four length-delimited sub-messages: its own request, a common
 * request, its own response and a common response. Each outer Write or Read hands those
 * sub-messages to the matching Write or Read overload inside StartSubItem/EndSubItem brackets.
 * Read merges incoming fields into a caller-supplied instance or creates one when the caller
 * passes null. On both paths, unrecognised fields are kept as extension data so they survive a
 * round trip.
 */
using System;
using com.zenmera.highlord;
using ProtoBuf.Meta;
using ProtoBuf;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
		/// <summary>
		/// Emits the outer message's four sub-messages in field order 1 to 4, then any stored
		/// unknown fields. A null value throws at the GetType call, so callers must pass a non-null
		/// instance.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage value, ProtoWriter writer)
		{
			// Only the exact type is accepted. An instance of a subclass is rejected through
			// ThrowUnexpectedSubtype rather than being written with this type's layout, because
			// the subclass's extra members would be silently dropped.
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage), value.GetType()); }
			// A null sub-message is skipped entirely, so no header is written and a reader sees
			// the field as absent.
			com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest tmp1 = value.request;
			if ((object)tmp1 != null)
			{
				// The header packs field number and wire type as (1 << 3) | 2, giving the single
				// byte 0x0A that marks a length-delimited field 1.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The token lets the writer fill in the sub-message's length prefix once the
				// nested bytes are known. EndSubItem must receive this same token, or the length
				// and every later field are corrupt.
				SubItemToken token1 = ProtoWriter.StartSubItem(tmp1, writer);
				Write(tmp1, writer);
				ProtoWriter.EndSubItem(token1, writer);
			}
			// Field 2 carries the shared request block and is written through its own Write
			// overload.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = value.commonRequest;
			if ((object)tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, writer);
				Write(tmp2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			// Field 3 is the response sub-message. It can be written alongside field 1, because
			// nothing here requires only one of them to be set.
			com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse tmp3 = value.response;
			if ((object)tmp3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(tmp3, writer);
				Write(tmp3, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = value.commonResponse;
			if ((object)tmp4 != null)
			{
				// Field 4 gets header byte (4 << 3) | 2 = 0x22.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(tmp4, writer);
				Write(tmp4, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
			// Unknown fields captured by an earlier Read are appended after the known ones, so
			// data from a newer schema is passed on unchanged.
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Merges fields from the reader into value and returns the resulting instance, which is
		/// never null. If value is non-null, fields present in the stream overwrite or merge into
		/// its existing members, and absent fields keep their old values.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage Read(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage value, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader yields 0 at the end of the current message or sub-item, and that
			// ends the loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					// The instance is created only when the first field arrives, so a caller's
					// existing object is kept whenever one was supplied.
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
						// Registers the new object with the reader before its members are filled,
						// so reference tracking can resolve it.
						ProtoReader.NoteObject(value, reader);
					}
					// The sub-item limits the reader to the nested message's length, so the nested
					// Read stops at its end. EndSubItem then restores the outer limit; without it,
					// the outer loop would misread the following fields.
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					// The current value.request is passed in, so a field 1 that appears twice is
					// merged into one request object, following protobuf's rule for embedded
					// messages.
					com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest tmp1 = Read(value.request, reader);
					ProtoReader.EndSubItem(token1, reader);
					// The guard keeps any existing request in place if the nested Read yields
					// null.
					if ((object)tmp1 != null) value.request = tmp1;
					continue;
				case 2:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = Read(value.commonRequest, reader);
					ProtoReader.EndSubItem(token2, reader);
					if ((object)tmp2 != null) value.commonRequest = tmp2;
					continue;
				case 3:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse tmp3 = Read(value.response, reader);
					ProtoReader.EndSubItem(token3, reader);
					if ((object)tmp3 != null) value.response = tmp3;
					continue;
				case 4:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = Read(value.commonResponse, reader);
					ProtoReader.EndSubItem(token4, reader);
					if ((object)tmp4 != null) value.commonResponse = tmp4;
					continue;
				}
				// Any field number without a case, for example field 7, lands here and is stored
				// as extension data instead of being discarded or raising an error.
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			// Empty input (0 returned by the first header read) still produces a fresh, empty
			// instance, so callers never receive null.
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// Writes the request's single optional integer only when its Specified flag is set, so an
		/// unset value and an explicit 0 stay distinguishable.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest), value.GetType()); }
			if (value.soulGidSpecified)
			{
				int tmp0 = value.soulGid;
				// Worked example: soulGid 300 becomes header byte 0x08 followed by varint bytes
				// 0xAC 0x02. A negative value such as -1 is sign-extended, so it takes ten varint
				// bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp0, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		private static com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest();
						ProtoReader.NoteObject(value, reader);
					}
					// A repeated field 1 simply overwrites the earlier value, so the last one in
					// the stream wins.
					int tmp0 = reader.ReadInt32();
					value.soulGid = tmp0;
					// The flag is set so that writing this object again emits the field, even when
					// the value read is 0.
					value.soulGidSpecified = true;
					continue;
				}
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// The response type has no known fields, so only previously captured extension data is
		/// written.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse), value.GetType()); }
			ProtoWriter.AppendExtensionData(value, writer);
		}
		private static com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse value, ProtoReader reader)
		{
			int fieldNumber;
			// Every field in the stream is unknown to this type, so each one is kept as extension
			// data and nothing is assigned to a named member.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// Uses the same four-field layout as the soul-to-hero message, with this message's own
		/// request and response types in fields 1 and 3.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage), value.GetType()); }
			com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest tmp1 = value.request;
			if ((object)tmp1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token1 = ProtoWriter.StartSubItem(tmp1, writer);
				Write(tmp1, writer);
				ProtoWriter.EndSubItem(token1, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = value.commonRequest;
			if ((object)tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, writer);
				Write(tmp2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse tmp3 = value.response;
			if ((object)tmp3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(tmp3, writer);
				Write(tmp3, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = value.commonResponse;
			if ((object)tmp4 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(tmp4, writer);
				Write(tmp4, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Follows the same merge rules: lazy creation, sub-items bracketed by tokens, unknown
		/// fields kept, and a non-null result.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage Read(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest tmp1 = Read(value.request, reader);
					ProtoReader.EndSubItem(token1, reader);
					if ((object)tmp1 != null) value.request = tmp1;
					continue;
				case 2:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = Read(value.commonRequest, reader);
					ProtoReader.EndSubItem(token2, reader);
					if ((object)tmp2 != null) value.commonRequest = tmp2;
					continue;
				case 3:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse tmp3 = Read(value.response, reader);
					ProtoReader.EndSubItem(token3, reader);
					if ((object)tmp3 != null) value.response = tmp3;
					continue;
				case 4:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = Read(value.commonResponse, reader);
					ProtoReader.EndSubItem(token4, reader);
					if ((object)tmp4 != null) value.commonResponse = tmp4;
					continue;
				}
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest), value.GetType()); }
			// The password has no Specified flag and is written whenever it is non-null; an empty
			// string is still written as a zero-length field.
			string tmp0 = value.password;
			if (tmp0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(tmp0, writer);
			}
			// An email is written only when both its flag is set and the string is non-null, so a
			// flagged null produces no bytes.
			if (value.emailSpecified)
			{
				string tmp1 = value.email;
				if (tmp1 != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(tmp1, writer);
				}
			}
			if (value.deviceIdSpecified)
			{
				string tmp2 = value.deviceId;
				if (tmp2 != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(tmp2, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		private static com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest();
						ProtoReader.NoteObject(value, reader);
					}
					string tmp0 = reader.ReadString();
					// The null check leaves an existing password untouched if the reader returns
					// null.
					if (tmp0 != null) value.password = tmp0;
					continue;
				case 2:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest();
						ProtoReader.NoteObject(value, reader);
					}
					string tmp1 = reader.ReadString();
					if (tmp1 != null) value.email = tmp1;
					// The flag is set even when the null check skipped the assignment, which marks
					// the field as present in the object.
					value.emailSpecified = true;
					continue;
				case 3:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest();
						ProtoReader.NoteObject(value, reader);
					}
					string tmp2 = reader.ReadString();
					if (tmp2 != null) value.deviceId = tmp2;
					// The same pattern applies to the device id: the value is assigned only when
					// non-null, and the flag is always set.
					value.deviceIdSpecified = true;
					continue;
				}
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest();
					ProtoReader.NoteObject(value, reader);
				}
				// Unknown fields in the request, for example a field 4, are preserved here.
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse), value.GetType()); }
			// The account id is a 64-bit varint. For example, 5 is written as 0x08 0x05, and
			// negative ids take ten bytes.
			if (value.accountIdSpecified)
			{
				long tmp0 = value.accountId;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(tmp0, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		private static com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse();
						ProtoReader.NoteObject(value, reader);
					}
					// The last occurrence of field 1 wins, and the flag marks the id as present
					// even when it is 0.
					long tmp0 = reader.ReadInt64();
					value.accountId = tmp0;
					value.accountIdSpecified = true;
					continue;
				}
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// Writes the building creation message with the same field numbering as the other two
		/// outer messages.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage value, ProtoWriter writer)
		{
			if ((object)value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage)) { ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage), value.GetType()); }
			com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest tmp1 = value.request;
			if ((object)tmp1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token1 = ProtoWriter.StartSubItem(tmp1, writer);
				Write(tmp1, writer);
				ProtoWriter.EndSubItem(token1, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = value.commonRequest;
			if ((object)tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, writer);
				Write(tmp2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse tmp3 = value.response;
			if ((object)tmp3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(tmp3, writer);
				Write(tmp3, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = value.commonResponse;
			if ((object)tmp4 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(tmp4, writer);
				Write(tmp4, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads the building creation message. Fields 1 to 4 are merged into the existing
		/// sub-objects, and anything else is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					// Passing value.request allows repeated field 1 occurrences to accumulate into
					// one request instance.
					com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest tmp1 = Read(value.request, reader);
					ProtoReader.EndSubItem(token1, reader);
					if ((object)tmp1 != null) value.request = tmp1;
					continue;
				case 2:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = Read(value.commonRequest, reader);
					ProtoReader.EndSubItem(token2, reader);
					if ((object)tmp2 != null) value.commonRequest = tmp2;
					continue;
				case 3:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse tmp3 = Read(value.response, reader);
					ProtoReader.EndSubItem(token3, reader);
					if ((object)tmp3 != null) value.response = tmp3;
					continue;
				case 4:
					if ((object)value == null)
					{
						value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
						ProtoReader.NoteObject(value, reader);
					}
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp4 = Read(value.commonResponse, reader);
					ProtoReader.EndSubItem(token4, reader);
					if ((object)tmp4 != null) value.commonResponse = tmp4;
					continue;
				}
				if ((object)value == null)
				{
					value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
					ProtoReader.NoteObject(value, reader);
				}
				// Unknown outer fields are stored here and written back out by the matching Write.
				reader.AppendExtensionData(value);
			}
			if ((object)value == null)
			{
				value = new com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage();
				ProtoReader.NoteObject(value, reader);
			}
			// The result is non-null: either the caller's instance or the one created lazily or by
			// the empty-input fallback.
			return value;
		}
    }
}
