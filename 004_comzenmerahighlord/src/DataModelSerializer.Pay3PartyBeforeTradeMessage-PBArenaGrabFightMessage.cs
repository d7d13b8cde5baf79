/*
 * Converts three RPC message types and their nested request and response parts to and from the
 * protocol buffer wire format, as per-type Write and Read overloads inside the DataModelSerializer
 * partial class. Each outer message holds up to four length-delimited sub-messages in fields 1 to
 * 4. Its Write and Read pass each sub-message to the overload for that nested type, framing it
 * with StartSubItem and EndSubItem. Scalar fields in the nested parts are written only when their
 * Specified flag is set, and reading sets that flag again, so an absent field stays absent across
 * a round trip. Field numbers the Read loops don't recognise are kept as extension data and
 * written back out after the known fields.
 */
using System;
using ProtoBuf.Meta;

namespace com.zenmera.highlord{
	public sealed partial class DataModelSerializer : TypeModel {
		
		/// <summary>
		/// Writes the outer message as up to four length-delimited fields in fixed order: 1
		/// request, 2 commonRequest, 3 response, 4 commonResponse. A null member is skipped
		/// entirely, so nothing on the wire marks it. obj itself must be non-null, because GetType
		/// is called on it first; the callers in this class check each reference before calling.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage obj, global::ProtoBuf.ProtoWriter dest){
			// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
			// throw rather than being written with this type's field layout.
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage), obj.GetType());
			
			// The member is read once into a local so the null test and the write use the same
			// reference.
			global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest __request = obj.request;
			if(__request != null) {
				// WireType.String is the length-delimited wire type, so the header for field 1 is
				// the single byte (1 << 3) | 2 = 0x0A. Fields 2, 3 and 4 below give 0x12, 0x1A and
				// 0x22.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem must be paired around the nested Write with the same
				// token. This lets the writer put the nested message's byte length in front of its
				// body; an unmatched pair would corrupt the framing of everything after it.
				global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoWriter.StartSubItem(__request, dest);
				// Overload resolution on the static type Pay3PartyBeforeTradeMessage.PBRequest
				// picks the nested Write further down, not this method.
				Write(__request, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_request, dest);
			}
			// Fields 2 and 4 use the same PBCommonRequest and PBCommonResponse types in all three
			// outer messages, so they share one Write and Read pair.
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
			if(__commonRequest != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__commonRequest, dest);
				Write(__commonRequest, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonRequest, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse __response = obj.response;
			if(__response != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoWriter.StartSubItem(__response, dest);
				Write(__response, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_response, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
			if(__commonResponse != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__commonResponse, dest);
				Write(__commonResponse, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonResponse, dest);
			}
			// Extension data captured by an earlier Read is written last, after the known fields.
			// A message passed through Read and then Write therefore keeps fields this code
			// doesn't model.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current
		/// sub-item or stream. obj may be null on entry. In that case an instance is created the
		/// first time a field needs it, or after the loop if no field was present.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage Read(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage obj, global::ProtoBuf.ProtoReader source){
			int num;
			// Inside the switch, continue jumps to the next field header. The break in the default
			// branch only leaves the switch, so the while loop also resumes after an unknown
			// field.
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
				{
					// NoteObject hands the freshly made instance to the reader before any nested
					// content is read into it.
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
					// The current request, possibly null, is passed into the nested Read. A second
					// occurrence of field 1 therefore merges into the same object instead of
					// replacing it.
					global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest __request = obj.request;
					// The token from StartSubItem limits the nested Read to this field's length.
					// Inside that Read, ReadFieldHeader returns 0 at the sub-item's end rather
					// than at the end of the whole stream.
					global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest __value0_request = Read(__request, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_request, source);
					// The PBRequest Read below never returns null, so in practice this field is
					// always assigned. The check keeps the existing value if a Read result were
					// null.
					if (__value0_request != null) obj.request = __value0_request;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
					global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __value0_commonRequest = Read(__commonRequest, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonRequest, source);
					if (__value0_commonRequest != null) obj.commonRequest = __value0_commonRequest;
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse __response = obj.response;
					global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse __value0_response = Read(__response, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_response, source);
					if (__value0_response != null) obj.response = __value0_response;
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
					global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __value0_commonResponse = Read(__commonResponse, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonResponse, source);
					if (__value0_commonResponse != null) obj.commonResponse = __value0_commonResponse;
					continue;
				}
				default:
					// Unknown field numbers, for example a field 5, are stored as extension data
					// on obj rather than dropped. AppendExtensionData consumes the field's value
					// so the loop can move on to the next header.
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
					source.AppendExtensionData(obj);
				break;
			}
			// An empty body of zero bytes never enters the loop. This line is what turns it into a
			// default-constructed message instead of a null result.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage(), source);
			return obj;
		}
		
		/// <summary>
		/// Writes source as field 1 and requestData as field 2. Each is written only when its
		/// Specified flag is true and the string is non-null, so a flag set on a null string writes
		/// nothing.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest), obj.GetType());
			
			if(obj.sourceSpecified) {
				string __source = obj.source;
				if(__source != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// WriteString puts the UTF-8 byte count before the bytes, so "abc" in this
					// field becomes 0x0A 0x03 followed by three bytes.
					global::ProtoBuf.ProtoWriter.WriteString(__source, dest);
				}
			}
			if(obj.requestDataSpecified) {
				string __requestData = obj.requestData;
				if(__requestData != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(__requestData, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Mirrors the Write above. Each string field that is read also sets its Specified flag, so
		/// reading a message and writing it again keeps the same set of fields.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest(), source);
					string __value0_source = source.ReadString();
					// If ReadString gave null, the earlier value is kept. The flag on the next
					// line is still set, so the field counts as present.
					if (__value0_source != null) obj.source = __value0_source;
					obj.sourceSpecified = true;
				continue;
				case 2:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest(), source);
					string __value0_requestData = source.ReadString();
					if (__value0_requestData != null) obj.requestData = __value0_requestData;
					obj.requestDataSpecified = true;
				continue;
				// Any field other than 1 or 2 is kept as extension data and is written back by the
				// Write above.
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest(), source);
					source.AppendExtensionData(obj);
				break;
			}
			// An empty request body still produces an instance here, with both flags false and
			// both strings at their defaults.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest(), source);
			return obj;
		}
		
		/// <summary>
		/// The response part has one field, responseData, written as field 1 under the same
		/// flag-and-null rule as the request strings.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse), obj.GetType());
			
			if(obj.responseDataSpecified) {
				string __responseData = obj.responseData;
				if(__responseData != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(__responseData, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads responseData from field 1 and sets its flag. A repeated field 1 overwrites the
		/// previous string, so the last one wins.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse(), source);
					string __value0_responseData = source.ReadString();
					if (__value0_responseData != null) obj.responseData = __value0_responseData;
					obj.responseDataSpecified = true;
				continue;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse(), source);
					source.AppendExtensionData(obj);
				break;
			}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse(), source);
			return obj;
		}
		
		/// <summary>
		/// Uses the same four-field layout and framing as the first outer message. Fields 1 and 3
		/// hold PBAgreeInviteMessage's own nested request and response types, and fields 2 and 4
		/// hold the shared common types.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage), obj.GetType());
			
			global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest __request = obj.request;
			if(__request != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoWriter.StartSubItem(__request, dest);
				Write(__request, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_request, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
			if(__commonRequest != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__commonRequest, dest);
				Write(__commonRequest, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonRequest, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse __response = obj.response;
			if(__response != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoWriter.StartSubItem(__response, dest);
				Write(__response, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_response, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
			if(__commonResponse != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__commonResponse, dest);
				Write(__commonResponse, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonResponse, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Same loop as the first outer Read. A later occurrence of any of fields 1 to 4 is merged
		/// into the object already stored in that member.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest __request = obj.request;
					global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest __value0_request = Read(__request, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_request, source);
					if (__value0_request != null) obj.request = __value0_request;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
					global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __value0_commonRequest = Read(__commonRequest, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonRequest, source);
					if (__value0_commonRequest != null) obj.commonRequest = __value0_commonRequest;
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse __response = obj.response;
					global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse __value0_response = Read(__response, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_response, source);
					if (__value0_response != null) obj.response = __value0_response;
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
					global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __value0_commonResponse = Read(__commonResponse, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonResponse, source);
					if (__value0_commonResponse != null) obj.commonResponse = __value0_commonResponse;
					continue;
				}
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
					source.AppendExtensionData(obj);
				break;
			}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage(), source);
			return obj;
		}
		
		/// <summary>
		/// The request carries one 64-bit inviter, written as a varint in field 1.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest), obj.GetType());
			
			// Unlike the string fields there is no null check, so the flag alone decides. An
			// inviter of 0 with the flag set is still written, as header 0x08 followed by the byte
			// 0x00. A negative value such as -1 takes ten varint bytes.
			if(obj.inviterSpecified) {
				long __inviter = obj.inviter;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(__inviter, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		private static global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest(), source);
					// The value read replaces whatever obj held. If field 1 repeats, the last
					// value wins, and the flag is set regardless of the value, zero included.
					long __value0_inviter = source.ReadInt64();
					obj.inviter = __value0_inviter;
					obj.inviterSpecified = true;
				continue;
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest(), source);
					source.AppendExtensionData(obj);
				break;
			}
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest(), source);
			return obj;
		}
		
		/// <summary>
		/// This response type has no known fields, so only previously captured extension data is
		/// written. With no extension data the body is empty, and the parent writes just 0x1A 0x00
		/// for field 3.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse), obj.GetType());
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Every field number falls to the default branch and is kept as extension data. The result
		/// is never null, even for an empty body.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse(), source);
					source.AppendExtensionData(obj);
				break;
			}
			// An empty body never enters the loop, so the instance is created here.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse(), source);
			return obj;
		}
		
		/// <summary>
		/// Third outer message, with the same field numbers, null skipping and sub-item framing as
		/// the other two.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage obj, global::ProtoBuf.ProtoWriter dest){
			if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage), obj.GetType());
			
			global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest __request = obj.request;
			if(__request != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoWriter.StartSubItem(__request, dest);
				Write(__request, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_request, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
			if(__commonRequest != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__commonRequest, dest);
				Write(__commonRequest, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonRequest, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse __response = obj.response;
			if(__response != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoWriter.StartSubItem(__response, dest);
				Write(__response, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_response, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
			if(__commonResponse != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__commonResponse, dest);
				Write(__commonResponse, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonResponse, dest);
			}
			// Trailing extension data is written after field 4, as in the other outer Writes.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Same loop as the other outer Reads. Each nested member is passed in so repeated fields
		/// merge, and a nested result is assigned only when it is non-null.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage obj, global::ProtoBuf.ProtoReader source){
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest __request = obj.request;
					global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest __value0_request = Read(__request, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_request, source);
					if (__value0_request != null) obj.request = __value0_request;
					continue;
				}
				case 2:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __commonRequest = obj.commonRequest;
					global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __value0_commonRequest = Read(__commonRequest, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonRequest, source);
					if (__value0_commonRequest != null) obj.commonRequest = __value0_commonRequest;
					continue;
				}
				case 3:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse __response = obj.response;
					global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse __value0_response = Read(__response, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_response, source);
					if (__value0_response != null) obj.response = __value0_response;
					continue;
				}
				case 4:
				{
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __commonResponse = obj.commonResponse;
					global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __value0_commonResponse = Read(__commonResponse, source);
					global::ProtoBuf.ProtoReader.EndSubItem(__token_commonResponse, source);
					if (__value0_commonResponse != null) obj.commonResponse = __value0_commonResponse;
					continue;
				}
				// Unknown fields end up in extension data here as well, so they come back out
				// through the Write above.
				default:
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
					source.AppendExtensionData(obj);
				break;
			}
			// This covers an empty body, so callers get a non-null message even when no field
			// arrived.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage(), source);
			return obj;
		}
	}
}
