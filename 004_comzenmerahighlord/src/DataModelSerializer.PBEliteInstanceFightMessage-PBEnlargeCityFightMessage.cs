/*
 * Converts several request/response message types and one three-valued result enum to and from the
 * protocol-buffers wire format through the ProtoBuf writer and reader. Each container message has
 * a Write that emits its non-null parts as length-delimited sub-messages with field numbers 1 to 4
 * in ascending order, and a Read that loops over field headers and hands each sub-message to the
 * matching Read overload. The nested request and response types carry plain numeric fields, some
 * sent only when their companion "Specified" flag is set. On every type, field numbers the code
 * does not know are kept as extension data when read and written back after the known fields, so
 * they survive a read-then-write round trip.
 */
using System;
using ProtoBuf.Meta;
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
		/// <summary>
		/// Encodes a result value as field 1 with varint wire type, mapping each named case to a
		/// fixed integer; the numbers, not the declaration order, define the wire contract.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The field header is written here rather than by the caller, so a caller must not
			// write its own header before calling this overload.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(obj)
			{
				// Any value outside the three named cases, such as an integer cast to the enum, is
				// reported through ThrowEnumException after the header is already written, so no
				// valid value is emitted for it.
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
					break;
				// Worked example: win is sent as varint 0, lose as 1 and unfinished as 2; the Read
				// overload below uses the same three numbers.
				case global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.win:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
					break;
				case global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.lose:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.unfinished:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
			}
		}
		/// <summary>
		/// Decodes the integer of an already consumed field header back into a result value; the
		/// incoming obj is overwritten for every accepted number, so its prior value does not
		/// matter.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType Read(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType obj, global::ProtoBuf.ProtoReader reader)
		{
			// Only the integer is read here, which is why the caller must have read the field
			// header first; an unknown number such as 3 goes to ThrowEnumException instead of
			// producing a value.
			int got = reader.ReadInt32();
			switch(got)
			{
				default:
					reader.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType), got);
					break;
				case (int)0: obj = global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.win; break;
				case (int)1: obj = global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.lose; break;
				case (int)2: obj = global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.unfinished; break;
			}
			return obj;
		}
		/// <summary>
		/// Writes a prepare message whose parts are request, common request, response and common
		/// response as fields 1 to 4; obj must be non-null because GetType is called on it first.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact declared type is accepted; a derived instance is rejected through
			// ThrowUnexpectedSubtype, since derived members would have no place in this layout.
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage), obj.GetType());
			// One token variable serves all four sub-items in turn; each StartSubItem is matched
			// by its EndSubItem before the next one begins, so they never overlap.
			global::ProtoBuf.SubItemToken token;
			global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest request__very_safe_name = obj.request;
			// A null part writes nothing at all, not even a header, so on the reading side that
			// field simply keeps whatever value the target object already had.
			if (request__very_safe_name != null)
			{
				// String wire type means length-delimited; StartSubItem and EndSubItem bracket the
				// nested Write so the writer can record the byte length of the nested message in
				// front of it.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(request__very_safe_name, writer);
				Write(request__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest__very_safe_name = obj.commonRequest;
			if (commonRequest__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest__very_safe_name, writer);
				Write(commonRequest__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse response__very_safe_name = obj.response;
			if (response__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(response__very_safe_name, writer);
				Write(response__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse__very_safe_name = obj.commonResponse;
			if (commonResponse__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse__very_safe_name, writer);
				Write(commonResponse__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		// Unknown fields kept from an earlier read are appended after the known ones, which lets a
		// message pass through this code without losing fields it does not understand.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a prepare message, merging into obj when one is passed in and creating a new
		/// instance only when the first field header arrives.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which
			// ends the loop; a field that repeats is handled again and its later value is merged
			// in.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
				case 1:
					// The instance is created lazily and registered with the reader through
					// NoteObject right away, before any nested read can run.
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
					{
						// StartSubItem limits the reader to the nested message's length so the
						// nested Read stops at its end and not at the end of the whole stream.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest request__very_safe_name = obj.request;
						// The current value is passed into the nested Read, so a second occurrence
						// of field 1 merges into the existing request instead of replacing it.
						global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest tmp = Read(request__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// The field is assigned only for a non-null result, so an existing request
						// is never cleared by this step.
						if(tmp != null) obj.request = tmp;
					}
					break;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest__very_safe_name = obj.commonRequest;
						global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp = Read(commonRequest__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.commonRequest = tmp;
					}
					break;
				case 3:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse response__very_safe_name = obj.response;
						global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse tmp = Read(response__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.response = tmp;
					}
					break;
				case 4:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse__very_safe_name = obj.commonResponse;
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp = Read(commonResponse__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.commonResponse = tmp;
					}
					break;
				// Any field number other than 1 to 4 still forces the instance to exist and is
				// stored as extension data, which the Write overload later emits again.
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			// An empty message with no fields still yields a new non-null instance, so callers
			// never receive null from this Read.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage(), reader);
			return obj;
		}
		/// <summary>
		/// Writes the prepare request: levelId as field 1 and version as an optional field 2, both
		/// as varint Int32.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest), obj.GetType());
			// levelId has no Specified flag and is written on every call; a levelId of 0 still
			// produces header 1 followed by the single byte 0.
			int levelId__very_safe_name = obj.levelId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(levelId__very_safe_name, writer);
			// version is sent only when versionSpecified is true; with the flag false the field is
			// left out even if version holds a non-zero number.
			if (obj.versionSpecified)
			{
				int version__very_safe_name = obj.version;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(version__very_safe_name, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads the prepare request; field 1 fills levelId and field 2 fills version and raises
		/// its flag, and a repeated field keeps the last value read.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest(), reader);
					obj.levelId = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest(), reader);
					obj.version = reader.ReadInt32();
					// The flag is only ever set here, never cleared, so reading into an existing
					// object whose flag was already true leaves it true when field 2 is absent.
					obj.versionSpecified = true;
					break;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest(), reader);
			return obj;
		}
		/// <summary>
		/// Writes the prepare response: the playback data as a length-delimited field 1 and version
		/// as an optional varint field 2.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse), obj.GetType());
			global::ProtoBuf.SubItemToken token;
			// The playback data is handled by its own Write overload between StartSubItem and
			// EndSubItem; a null value leaves field 1 out.
			global::VALRORIO.Data.PlaybackData playback__very_safe_name = obj.playback;
			if (playback__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(playback__very_safe_name, writer);
				Write(playback__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// As in the request, version goes out only when versionSpecified is true.
			if (obj.versionSpecified)
			{
				int version__very_safe_name = obj.version;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(version__very_safe_name, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads the prepare response, merging into obj if given and otherwise creating and
		/// registering a new instance on the first field.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::VALRORIO.Data.PlaybackData playback__very_safe_name = obj.playback;
						// The existing playback value is handed to its Read overload, so repeated
						// field 1 data is merged into one object rather than replacing it.
						global::VALRORIO.Data.PlaybackData tmp = Read(playback__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.playback = tmp;
					}
					break;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse(), reader);
					obj.version = reader.ReadInt32();
					// Seeing field 2 on the wire is the only thing that sets versionSpecified
					// during a read.
					obj.versionSpecified = true;
					break;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse(), reader);
			return obj;
		}
		/// <summary>
		/// Writes a skill-enhance message with the same four-part layout as the prepare message:
		/// request, common request, response and common response as fields 1 to 4, each skipped
		/// when null.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check means a derived instance is rejected before anything is
			// written.
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage), obj.GetType());
			global::ProtoBuf.SubItemToken token;
			global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest request__very_safe_name = obj.request;
			if (request__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(request__very_safe_name, writer);
				Write(request__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest__very_safe_name = obj.commonRequest;
			if (commonRequest__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest__very_safe_name, writer);
				Write(commonRequest__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse response__very_safe_name = obj.response;
			if (response__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(response__very_safe_name, writer);
				Write(response__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse__very_safe_name = obj.commonResponse;
			if (commonResponse__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse__very_safe_name, writer);
				Write(commonResponse__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		// Extension data retained by a previous read is written last.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a skill-enhance message by dispatching fields 1 to 4 to the nested readers and
		/// keeping every other field number as extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest request__very_safe_name = obj.request;
						global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest tmp = Read(request__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// A null result from the nested reader leaves the current request in
						// place.
						if(tmp != null) obj.request = tmp;
					}
					break;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest__very_safe_name = obj.commonRequest;
						global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp = Read(commonRequest__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.commonRequest = tmp;
					}
					break;
				case 3:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse response__very_safe_name = obj.response;
						global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse tmp = Read(response__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.response = tmp;
					}
					break;
				case 4:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse__very_safe_name = obj.commonResponse;
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp = Read(commonResponse__very_safe_name, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(tmp != null) obj.commonResponse = tmp;
					}
					break;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			// With no fields present a new empty instance is returned instead of null.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage(), reader);
			return obj;
		}
		/// <summary>
		/// Writes the skill-enhance request; both heroId and pos are optional, so an object with
		/// neither flag set writes only its extension data.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest), obj.GetType());
			if (obj.heroIdSpecified)
			{
				long heroId__very_safe_name = obj.heroId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// heroId is a 64-bit value written as a varint under field 1.
				global::ProtoBuf.ProtoWriter.WriteInt64(heroId__very_safe_name, writer);
			}
			if (obj.posSpecified)
			{
				int pos__very_safe_name = obj.pos;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// pos is written as a varint Int32; by the protocol-buffers encoding a negative
				// pos such as -1 takes ten bytes, while 0 to 127 take one.
				global::ProtoBuf.ProtoWriter.WriteInt32(pos__very_safe_name, writer);
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads the skill-enhance request; each field sets its value and its Specified flag
		/// together, so a flag tells whether that field was seen.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest(), reader);
					// The 64-bit read pairs with WriteInt64 above; reading field 1 with a 32-bit
					// call would not give back large hero ids.
					obj.heroId = reader.ReadInt64();
					obj.heroIdSpecified = true;
					break;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest(), reader);
					obj.pos = reader.ReadInt32();
					obj.posSpecified = true;
					break;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest(), reader);
			return obj;
		}
		/// <summary>
		/// The skill-enhance response has no known fields, so after the exact-type check only
		/// retained extension data is written.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
		{
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Every field header read here is unknown to this type, so each field is stored as
		/// extension data; this keeps the response's content intact when it is written again.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse(), reader);
				reader.AppendExtensionData(obj);
			}
			// An empty response still produces a non-null instance.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse(), reader);
			return obj;
		}
		/// <summary>
		/// Writes a city-fight message with the same four-part layout: request, common request,
		/// response and common response as length-delimited fields 1 to 4, each left out when null.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage obj, global::ProtoBuf.ProtoWriter writer)
		{
			// As with the other containers, obj must be non-null and of exactly this type.
			if((object)obj.GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage), obj.GetType());
			global::ProtoBuf.SubItemToken token;
			global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest request__very_safe_name = obj.request;
			if (request__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(request__very_safe_name, writer);
				// The nested request is written by its own Write overload inside the sub-item
				// bracket, so its length is recorded in front of its bytes.
				Write(request__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest__very_safe_name = obj.commonRequest;
			if (commonRequest__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest__very_safe_name, writer);
				Write(commonRequest__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse response__very_safe_name = obj.response;
			if (response__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(response__very_safe_name, writer);
				Write(response__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse__very_safe_name = obj.commonResponse;
			if (commonResponse__very_safe_name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse__very_safe_name, writer);
				Write(commonResponse__very_safe_name, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		// Retained extension data follows the four known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
    }
}
