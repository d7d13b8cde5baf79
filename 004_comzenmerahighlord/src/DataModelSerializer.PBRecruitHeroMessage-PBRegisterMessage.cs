/*
 * Converts three request/response message families to and from the protobuf wire format by hand,
 * one static Read and one Write per message type, all without reflection. Each wrapper message
 * holds up to four length-delimited parts: a request, a common request, a response and a common
 * response, numbered 1 to 4. A wrapper's Write frames each non-null part as a sub-item and calls
 * the matching Write overload, and its Read opens the sub-item and calls the matching Read
 * overload. Scalars marked optional carry a companion Specified flag that gates writing and is set
 * on reading. Field numbers the code does not know are kept as extension data and written back
 * out, so unknown content survives a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using com.zenmera.highlordserver.proto.rpc;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills a recruit-hero wrapper from the reader by dispatching on each field
        /// header; a null instance means "create on first field", a non-null one is merged into.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
			// ends the loop; a positive value is the field number that selects a case.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                case 1:
					// The wrapper is created lazily, at the first field seen, so that an incoming
					// existing instance is reused; the new object is registered with the reader
					// straight after construction.
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// The current value of the part is passed down so a repeated field 1 in the
					// same stream merges into the object already read rather than replacing it,
					// per protobuf merge rules.
					object __pbn__request = instance.request;
					// StartSubItem reads the length prefix and limits the reader to that span; the
					// nested Read then sees end-of-message when the span is consumed.
					global::ProtoBuf.SubItemToken token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The ternary only casts the stored object back to its type; a null stays null
					// and makes the nested Read allocate a fresh request object.
					global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest nested_request = DataModelSerializer.Read((__pbn__request == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest)__pbn__request), source);
					// EndSubItem must follow the nested Read with the same token; it moves the
					// reader back to the enclosing span so the outer loop continues at the next
					// field.
					global::ProtoBuf.ProtoReader.EndSubItem(token_request, source);
					// The result is assigned even when merged, because the nested Read returns a
					// new object when it was given null.
					instance.request = nested_request;
                    // continue restarts the while loop to fetch the next field header; it is what
                    // keeps the known cases from falling into the switch's end.
                    continue;
                case 2:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Field 2 follows the same merge-then-assign pattern as field 1, using the
					// shared common request Read.
					object __pbn__commonRequest = instance.commonRequest;
					global::ProtoBuf.SubItemToken token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest nested_commonRequest = DataModelSerializer.Read((__pbn__commonRequest == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)__pbn__commonRequest), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonRequest, source);
					instance.commonRequest = nested_commonRequest;
                    continue;
                case 3:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Field 3 carries the recruit response; the same sub-item framing and merge
					// apply.
					object __pbn__response = instance.response;
					global::ProtoBuf.SubItemToken token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse nested_response = DataModelSerializer.Read((__pbn__response == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse)__pbn__response), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_response, source);
					instance.response = nested_response;
                    continue;
                case 4:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Field 4 carries the common response part with the same handling.
					object __pbn__commonResponse = instance.commonResponse;
					global::ProtoBuf.SubItemToken token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse nested_commonResponse = DataModelSerializer.Read((__pbn__commonResponse == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)__pbn__commonResponse), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonResponse, source);
					instance.commonResponse = nested_commonResponse;
                    continue;


	                // Any field number other than 1 to 4 lands here; the instance is still created
	                // so the unknown data has an owner.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// AppendExtensionData consumes the unknown field from the reader and
						// stores its raw bytes on the instance, which the matching Write emits
						// again later.
						source.AppendExtensionData(instance);
	                    // This break leaves only the switch, not the while loop, so reading
	                    // continues with the next field header.
	                    break;
	            }
            // Reached when the loop ends; if no field was ever read (an empty payload), a default
            // instance is created here so Read never returns null.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// Encodes the recruit request body: fields 1 and 2 are written every time, field 3 only
        /// when flagged as specified, followed by any retained unknown fields.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted; a subclass instance triggers ThrowUnexpectedSubtype
			// because this code knows only the base layout. A null instance would fail on GetType,
			// so callers pass non-null values.
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest), instance.GetType());

			// Field 1 is written unconditionally, even when type is 0; the header byte here is (1
			// << 3) | 0 = 0x08.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The value is cast to int and encoded as a varint, which matches the ReadInt32 used
			// in the request Read.
			int oneof_type  = (int)instance.type;
			global::ProtoBuf.ProtoWriter.WriteInt32(oneof_type, dest);

			// mojo is also emitted every time, so a false value still costs two bytes: header 0x10
			// then 0x00.
			bool value_mojo  = (bool)instance.mojo;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value_mojo, dest);

			// The Specified flag decides presence, not the bool's value: isTenRecruite false with
			// the flag set writes 0x18 0x00, while the flag unset writes nothing, and a reader
			// then leaves its flag false.
			if(instance.isTenRecruiteSpecified)
			{
				bool value_isTenRecruite  = (bool)instance.isTenRecruite;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(value_isTenRecruite, dest);
			}
			// Retained unknown fields go last, after the known ones, so the output keeps ascending
			// field order for the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes a recruit request; scalar fields simply overwrite, so if a field appears twice
        /// the later value wins.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// The loop ends at the end of the enclosing sub-item span set by the wrapper's
			// StartSubItem.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                case 1:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Read as a 32-bit varint and stored into type; no range check is made here.
					instance.type = source.ReadInt32();
                    continue;
                case 2:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// mojo has no Specified flag, so its absence leaves whatever value the
					// instance already had, the type's default on a fresh object.
					instance.mojo = source.ReadBoolean();
                    continue;
                case 3:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// The value and its flag are set together so a following Write emits field 3
					// again; for example, bytes 0x18 0x01 give isTenRecruite true and
					// isTenRecruiteSpecified true.
					instance.isTenRecruite = source.ReadBoolean();
					// Without this line a round trip would silently drop field 3, since the
					// request Write checks only the flag.
					instance.isTenRecruiteSpecified = true;
                    continue;


	                // Unknown fields in the request are kept the same way as in the wrapper.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
	                    break;
	            }
            // Guarantees a non-null request even for a zero-length sub-item.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// Encodes the recruit response: each reward becomes its own field-1 sub-message, then
        /// field 2 only if specified, then retained unknown fields.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Exact-type check as in the other Write overloads.
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse), instance.GetType());

			// A null list writes nothing, and so does an empty one; a reader cannot tell the two
			// apart.
			if(instance.rewards != null)
			{
				// Each element gets its own header; the list is not packed, because packing
				// applies only to scalar types and rewards are messages.
				foreach(var item in instance.rewards)
				{
					// WireType.String marks a length-delimited entry; the header byte for field 1
					// is 0x0A.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					object __nestedObjRef = (object)item;
					// StartSubItem reserves room for the length; the nested bytes are written next
					// and the length is settled by EndSubItem.
					global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
				// Delegates to the reward-view Write defined alongside these methods in the
				// serializer.
				Write((global::com.zenmera.highlordserver.proto.view.PBViewUserReward) item, dest);
						// Must pair with the token from StartSubItem; calling it out of order
						// would leave a wrong length prefix.
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
				}
			}

			// As with the request flags, presence is driven by the Specified flag: true or false
			// is written only when it is set.
			if(instance.isFirstElitSpecified)
			{
				bool value_isFirstElit  = (bool)instance.isFirstElit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(value_isFirstElit, dest);
			}
			// Unknown fields kept from a previous read are written after the known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes a recruit response, gathering consecutive reward sub-messages in a tight inner
        /// loop.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                case 1:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Takes the list already on the instance so that rewards from an earlier
					// field-1 run are appended to rather than discarded.
					global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserReward> __pbn__rewards = instance.rewards;
					// Creates a new list when none exists, so the Add calls below always have a
					// target.
					if(__pbn__rewards == null) __pbn__rewards = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserReward>();
					// Remembers the current field number, 1 here, so the inner loop can keep going
					// only while the same field repeats.
					int num = source.FieldNumber;
					// A do-while is used because the header for the first item has already been
					// read by the outer loop; the body must run once before any test.
					do
					{
					global::ProtoBuf.SubItemToken token_rewards = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each reward is read into a fresh object by passing null, so separate entries
					// never merge into one another.
					global::com.zenmera.highlordserver.proto.view.PBViewUserReward nested_rewards = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.view.PBViewUserReward) null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_rewards, source);
					// Items are added in stream order; three field-1 entries in a row yield three
					// list elements in that order.
					__pbn__rewards.Add(nested_rewards);
					} while (source.TryReadFieldHeader(num));
                    continue;
                case 2:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Read as a varint bool; the later of two occurrences wins.
					instance.isFirstElit = source.ReadBoolean();
					// Setting the flag makes a later Write emit field 2 again.
					instance.isFirstElitSpecified = true;
                    continue;


	                // Unknown fields in the response are preserved as extension data.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
	                    break;
	            }
            // An empty response sub-item still produces an instance.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// Encodes the iOS-note registration wrapper; each of the four parts is written only when
        /// non-null, in field order 1 to 4.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Rejects subclasses of the wrapper, as in every Write here.
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage), instance.GetType());

			// The object cast makes this a plain reference check, with no user-defined equality
			// operator involved; a null part is simply left out of the output.
			if((object)instance.request != null)
			{
				// Header for field 1, length-delimited (byte 0x0A); framing then follows the same
				// start/write/end sequence as the reward items.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.request;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			// Hands the request to its own Write overload, which adds the device field inside the
			// reserved span.
			Write((global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest) (object)instance.request, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 2 (header 0x12) holds the common request and is skipped when null.
			if((object)instance.commonRequest != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.commonRequest;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest) (object)instance.commonRequest, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 3 (header 0x1A) holds the registration response, which writes no known fields
			// of its own.
			if((object)instance.response != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.response;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse) (object)instance.response, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 4 (header 0x22) holds the common response.
			if((object)instance.commonResponse != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.commonResponse;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse) (object)instance.commonResponse, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}
			// Extension data from a previous read is appended after the four parts.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes the iOS-note registration wrapper with the same lazy-create and
        /// merge-into-existing pattern as the recruit wrapper.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// Field numbers 1 to 4 map to request, common request, response and common response;
			// anything else falls to the default case.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                case 1:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Passing the existing request lets a repeated field 1 merge its device value
					// into the same object.
					object __pbn__request = instance.request;
					global::ProtoBuf.SubItemToken token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest nested_request = DataModelSerializer.Read((__pbn__request == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest)__pbn__request), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_request, source);
					instance.request = nested_request;
                    continue;
                case 2:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__commonRequest = instance.commonRequest;
					global::ProtoBuf.SubItemToken token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest nested_commonRequest = DataModelSerializer.Read((__pbn__commonRequest == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)__pbn__commonRequest), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonRequest, source);
					instance.commonRequest = nested_commonRequest;
                    continue;
                case 3:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__response = instance.response;
					global::ProtoBuf.SubItemToken token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse nested_response = DataModelSerializer.Read((__pbn__response == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse)__pbn__response), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_response, source);
					instance.response = nested_response;
                    continue;
                case 4:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__commonResponse = instance.commonResponse;
					global::ProtoBuf.SubItemToken token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse nested_commonResponse = DataModelSerializer.Read((__pbn__commonResponse == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)__pbn__commonResponse), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonResponse, source);
					instance.commonResponse = nested_commonResponse;
                    continue;


	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Keeps unrecognized wrapper fields for re-emission by the wrapper Write.
						source.AppendExtensionData(instance);
	                    break;
	            }
            // An empty payload still yields a non-null wrapper with all four parts null.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// Encodes the registration request, whose only known field is the device string.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Exact-type check before any bytes are written.
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest), instance.GetType());

			// The device string is written only when its flag is set; a set flag with a null
			// string writes nothing.
			if(instance.deviceSpecified)
			{
				string value_device = instance.device;
				// The extra null check keeps a null string from reaching WriteString, so a
				// flagged-but-null device is quietly omitted.
				if(value_device != null)
				{
					// Field 1 is length-delimited; an empty string is still written as header 0x0A
					// followed by length 0x00.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(value_device, dest);
				}
			}
			// Unknown fields follow the device field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes the registration request; only field 1 is known.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                case 1:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// The string is read as UTF-8 of the prefixed length; a second field 1
					// overwrites the first.
					instance.device = source.ReadString();
					// Setting the flag keeps the device in a later Write; without it the value
					// would be dropped.
					instance.deviceSpecified = true;
                    continue;


	                // All other field numbers are stored as extension data.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
	                    break;
	            }
            // Returns a request with device unset and flag false when the sub-item was empty.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// The registration response has no known fields, so encoding consists only of the type
        /// check and any retained unknown fields.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse), instance.GetType());

			// For a response built fresh in code this writes zero bytes, leaving an empty sub-item
			// in the wrapper.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes the registration response; every field is unknown to it, so all content is kept
        /// as extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// The switch has only a default case, so each field header read here leads to
			// AppendExtensionData.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {


	                // The instance is created on the first field so the raw bytes have somewhere
	                // to be stored.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
	                    break;
	            }
            // An empty response sub-item, the common case, gives a new empty instance.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

        /// <summary>
        /// Encodes the registration wrapper; same four-part layout, numbering and null-skipping as
        /// the iOS-note wrapper.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact wrapper type may be written here.
			if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage), instance.GetType());

			// Field 1, the registration request, is framed as a sub-item only when present.
			if((object)instance.request != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.request;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest) (object)instance.request, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 2, the common request, uses the shared common-request Write.
			if((object)instance.commonRequest != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.commonRequest;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest) (object)instance.commonRequest, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 3, the registration response, delegates to its own Write overload inside a
			// sub-item.
			if((object)instance.response != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.response;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse) (object)instance.response, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}

			// Field 4, the common response, is written last among the known parts.
			if((object)instance.commonResponse != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			object __nestedObjRef = (object)instance.commonResponse;
			global::ProtoBuf.SubItemToken __value= global::ProtoBuf.ProtoWriter.StartSubItem(__nestedObjRef, dest);
			Write((global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse) (object)instance.commonResponse, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
			}
			// Retained unknown wrapper fields close the message.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

        /// <summary>
        /// Decodes the registration wrapper; each part is read inside its own length-bounded
        /// sub-item and merged into any existing value.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
	            switch (fieldNumber) {
	                // Field 1 creates the wrapper if needed and then reads the registration
	                // request.
	                case 1:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__request = instance.request;
					global::ProtoBuf.SubItemToken token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// A null current request makes the nested Read allocate one; a non-null one is
					// filled in place and returned.
					global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest nested_request = DataModelSerializer.Read((__pbn__request == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest)__pbn__request), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_request, source);
					instance.request = nested_request;
                    continue;
                case 2:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__commonRequest = instance.commonRequest;
					global::ProtoBuf.SubItemToken token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest nested_commonRequest = DataModelSerializer.Read((__pbn__commonRequest == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)__pbn__commonRequest), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonRequest, source);
					instance.commonRequest = nested_commonRequest;
                    continue;
                // Field 3 reads the registration response through its own Read overload with the
                // same merge behaviour.
                case 3:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__response = instance.response;
					global::ProtoBuf.SubItemToken token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse nested_response = DataModelSerializer.Read((__pbn__response == null ? (global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse)__pbn__response), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_response, source);
					instance.response = nested_response;
                    continue;
                case 4:
					if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					object __pbn__commonResponse = instance.commonResponse;
					global::ProtoBuf.SubItemToken token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse nested_commonResponse = DataModelSerializer.Read((__pbn__commonResponse == null ? (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)null : (global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)__pbn__commonResponse), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token_commonResponse, source);
					instance.commonResponse = nested_commonResponse;
                    continue;


	                // Unknown wrapper fields are kept as extension data.
	                default:
	                    if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
	                    break;
	            }
            // Ensures a non-null wrapper is returned even when no field was present.
            if(instance == null) { instance = new global::com.zenmera.highlordserver.proto.rpc.PBRegisterMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
    }
}
