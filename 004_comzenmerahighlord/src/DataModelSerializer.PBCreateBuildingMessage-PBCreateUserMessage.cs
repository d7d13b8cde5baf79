/*
 * Converts several RPC message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload refuses subclasses, then writes only the fields
 * whose Specified flag is set (string fields must also be non-null), and finally appends any
 * retained extension data. Each Read overload loops over field headers until the reader returns 0.
 * It creates the target object when first needed, copies each known field and sets its Specified
 * flag, and keeps unknown fields as extension data. The envelope messages nest their request,
 * commonRequest, response and commonResponse parts as length-delimited sub-items, calling the
 * matching overload between StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : TypeModel {
    /// <summary>
    /// Writes a building request in ascending field-number order, and only the fields whose
    /// Specified flag is true, so an unset field is absent from the output rather than written as
    /// zero. Each header's tag is (field &lt;&lt; 3) | wire type; for example, field 1 as Variant
    /// gives 8.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest obj, ProtoWriter dest) {
      // The field list below matches this exact type only, so a derived instance, whose extra
      // state this method cannot write, causes a throw instead of being written partially.
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest), obj.GetType());
      // key is written as a signed 64-bit varint: a negative key takes ten bytes on the wire,
      // while small positive keys take one or two.
      if(obj.keySpecified) { ProtoWriter.WriteFieldHeader(1,  WireType.Variant, dest); ProtoWriter.WriteInt64(obj.key, dest); }
      if(obj.levelSpecified) { ProtoWriter.WriteFieldHeader(2,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.level, dest); }
      if(obj.typeSpecified) { ProtoWriter.WriteFieldHeader(3,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.type, dest); }
      // centX and centY are floats stored as four fixed bytes (wire type Fixed32), so field 4's
      // header is (4 << 3) | 5 = 37, followed by exactly 4 bytes whatever the value.
      if(obj.centXSpecified) { ProtoWriter.WriteFieldHeader(4,  WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.centX, dest); }
      if(obj.centYSpecified) { ProtoWriter.WriteFieldHeader(5,  WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.centY, dest); }
      if(obj.statusSpecified) { ProtoWriter.WriteFieldHeader(6,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.status, dest); }
      if(obj.productTypeSpecified) { ProtoWriter.WriteFieldHeader(7,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.productType, dest); }
      if(obj.productCountSpecified) { ProtoWriter.WriteFieldHeader(8,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.productCount, dest); }
      // producedTime uses the same 64-bit varint encoding as key, while timeLeft next to it is
      // only 32-bit.
      if(obj.producedTimeSpecified) { ProtoWriter.WriteFieldHeader(9,  WireType.Variant, dest); ProtoWriter.WriteInt64(obj.producedTime, dest); }
      if(obj.timeLeftSpecified) { ProtoWriter.WriteFieldHeader(10,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.timeLeft, dest); }
      // A boolean goes out as a varint of 0 or 1; when can_stealSpecified is false the field is
      // omitted altogether, which a reader sees as unset, not as false.
      if(obj.can_stealSpecified) { ProtoWriter.WriteFieldHeader(11,  WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.can_steal, dest); }
      // Re-emits fields that were not recognised when this object was read, so a message passing
      // through this code keeps data under field numbers it does not know.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The response has no known fields; it writes nothing but whatever extension data was kept
    /// from an earlier read.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse), obj.GetType());
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Writes the payment-order envelope, sending each non-null part as a length-delimited sub-item
    /// (wire type String, so the header for field 1 is (1 &lt;&lt; 3) | 2 = 10). A null part is
    /// skipped, and a reader then leaves that member as it was.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage), obj.GetType());
      // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
      // nested Write returns; the token pairs the two calls, so they must stay balanced around the
      // nested write.
      if(obj.request != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token_request = ProtoWriter.StartSubItem(obj.request, dest); Write(obj.request, dest); ProtoWriter.EndSubItem(token_request, dest); }
      if(obj.commonRequest != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_commonRequest = ProtoWriter.StartSubItem(obj.commonRequest, dest); Write(obj.commonRequest, dest); ProtoWriter.EndSubItem(token_commonRequest, dest); }
      if(obj.response != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_response = ProtoWriter.StartSubItem(obj.response, dest); Write(obj.response, dest); ProtoWriter.EndSubItem(token_response, dest); }
      if(obj.commonResponse != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_commonResponse = ProtoWriter.StartSubItem(obj.commonResponse, dest); Write(obj.commonResponse, dest); ProtoWriter.EndSubItem(token_commonResponse, dest); }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Writes gid (field 1, varint) and channel (field 2, string); a gid of 0 is still written when
    /// gidSpecified is true, because presence is tracked by the flag, not by the value.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest), obj.GetType());
      if(obj.gidSpecified) { ProtoWriter.WriteFieldHeader(1,  WireType.Variant, dest); ProtoWriter.WriteInt32(obj.gid, dest); }
      // A string is written only when its flag is set and it is non-null; a set flag on a null
      // channel produces no field.
      if(obj.channelSpecified && obj.channel != null) { ProtoWriter.WriteFieldHeader(2,  WireType.String, dest); ProtoWriter.WriteString(obj.channel, dest); }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse), obj.GetType());
      // orderId follows the same rule as channel: it is written as a length-prefixed string only
      // when flagged and non-null.
      if(obj.orderIdSpecified && obj.orderId != null) { ProtoWriter.WriteFieldHeader(1,  WireType.String, dest); ProtoWriter.WriteString(obj.orderId, dest); }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same envelope layout as the payment-order message, with field numbers 1 to 4 for
    /// request, commonRequest, response and commonResponse; each part is passed to the overload for
    /// its own type.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage)) ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage), obj.GetType());
      // The nested Write calls are chosen by parameter type, so changing a member's type changes
      // which overload writes it.
      if(obj.request != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token_request = ProtoWriter.StartSubItem(obj.request, dest); Write(obj.request, dest); ProtoWriter.EndSubItem(token_request, dest); }
      if(obj.commonRequest != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_commonRequest = ProtoWriter.StartSubItem(obj.commonRequest, dest); Write(obj.commonRequest, dest); ProtoWriter.EndSubItem(token_commonRequest, dest); }
      if(obj.response != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_response = ProtoWriter.StartSubItem(obj.response, dest); Write(obj.response, dest); ProtoWriter.EndSubItem(token_response, dest); }
      if(obj.commonResponse != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_commonResponse = ProtoWriter.StartSubItem(obj.commonResponse, dest); Write(obj.commonResponse, dest); ProtoWriter.EndSubItem(token_commonResponse, dest); }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a building request, merging into obj when one is given and creating a new one
    /// otherwise; callers must use the return value, because a null obj comes back as a fresh
    /// instance.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest obj, ProtoReader source) {
      int fieldNumber;
      // ReadFieldHeader yields the next field number, and 0 at the end of the message or current
      // sub-item, which ends the loop; fields may arrive in any order, and a repeated field
      // overwrites the earlier value.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        case 1:
          // The object is created lazily on the first field and registered with the reader through
          // NoteObject, while an obj passed in by the caller is filled in place.
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          // Setting keySpecified alongside the value is what makes Write send the field again; a
          // field absent from the input keeps its previous value and flag.
          obj.key = source.ReadInt64();obj.keySpecified = true;
          break;
        case 2:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.level = source.ReadInt32();obj.levelSpecified = true;
          break;
        case 3:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.type = source.ReadInt32();obj.typeSpecified = true;
          break;
        case 4:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.centX = source.ReadSingle();obj.centXSpecified = true;
          break;
        case 5:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.centY = source.ReadSingle();obj.centYSpecified = true;
          break;
        case 6:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.status = source.ReadInt32();obj.statusSpecified = true;
          break;
        case 7:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.productType = source.ReadInt32();obj.productTypeSpecified = true;
          break;
        case 8:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.productCount = source.ReadInt32();obj.productCountSpecified = true;
          break;
        case 9:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.producedTime = source.ReadInt64();obj.producedTimeSpecified = true;
          break;
        case 10:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.timeLeft = source.ReadInt32();obj.timeLeftSpecified = true;
          break;
        case 11:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          obj.can_steal = source.ReadBoolean();obj.can_stealSpecified = true;
          break;
        // Any field number not listed here, such as 12, is stored as extension data on the object
        // instead of being discarded, so Write can emit it unchanged.
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      // Input with no fields at all still yields a new instance with every flag unset rather than
      // null.
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest(), source);
      return obj;
    }
    /// <summary>
    /// The response has no known fields, so every incoming field takes the default branch and ends
    /// up as extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse obj, ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      // This line is reached directly when the sub-item is empty; the caller then receives an
      // empty response object.
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse(), source);
      return obj;
    }
    /// <summary>
    /// Reads the payment-order envelope; each of fields 1 to 4 is a nested message read in place
    /// between StartSubItem and EndSubItem.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage obj, ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        case 1:
          // The current member value is passed into the nested Read, so a second occurrence of the
          // same field merges into the part already read instead of replacing it. The result is
          // assigned only when non-null; otherwise the old member is kept.
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
          { var tmp = obj.request; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest tmp2 = tmp; if(tmp2 != null) obj.request = tmp2; }
          break;
        case 2:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
          { var tmp = obj.commonRequest; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = tmp; if(tmp2 != null) obj.commonRequest = tmp2; }
          break;
        case 3:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
          { var tmp = obj.response; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse tmp2 = tmp; if(tmp2 != null) obj.response = tmp2; }
          break;
        case 4:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
          { var tmp = obj.commonResponse; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp2 = tmp; if(tmp2 != null) obj.commonResponse = tmp2; }
          break;
        default:
          // Fields numbered above 4 are kept as extension data.
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage(), source);
      return obj;
    }
    /// <summary>
    /// Reads the payment-order request: gid as a 32-bit varint and channel as a string, each
    /// setting its Specified flag.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest obj, ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest(), source);
          obj.gid = source.ReadInt32();obj.gidSpecified = true;
          break;
        case 2:
          // A null from ReadString leaves the previous channel in place, but channelSpecified is
          // set either way, so Write still skips the field if channel ends up null.
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest(), source);
          { string tmp = source.ReadString(); if(tmp != null) obj.channel = tmp; }obj.channelSpecified = true;
          break;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest(), source);
      return obj;
    }
    /// <summary>
    /// Reads the order id from field 1 in the same way as channel; all other fields go to extension
    /// data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse obj, ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse(), source);
          { string tmp = source.ReadString(); if(tmp != null) obj.orderId = tmp; }obj.orderIdSpecified = true;
          break;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse(), source);
      return obj;
    }
    /// <summary>
    /// Mirrors the payment-order envelope reader for the user-creation message, passing each part
    /// to the Read overload for its own type.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage obj, ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
        case 1:
          // As in the payment-order reader, this block merges into the existing request and keeps
          // it if the nested Read returns null.
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
          { var tmp = obj.request; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest tmp2 = tmp; if(tmp2 != null) obj.request = tmp2; }
          break;
        case 2:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
          { var tmp = obj.commonRequest; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = tmp; if(tmp2 != null) obj.commonRequest = tmp2; }
          break;
        case 3:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
          { var tmp = obj.response; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse tmp2 = tmp; if(tmp2 != null) obj.response = tmp2; }
          break;
        case 4:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
          { var tmp = obj.commonResponse; SubItemToken token = ProtoReader.StartSubItem(source); tmp = Read(tmp, source); ProtoReader.EndSubItem(token, source); global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp2 = tmp; if(tmp2 != null) obj.commonResponse = tmp2; }
          break;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
      // With no fields in the input, the caller gets a freshly constructed envelope with none of
      // its parts read from the input.
      if(obj == null) ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage(), source);
      return obj;
    }
  }
}
