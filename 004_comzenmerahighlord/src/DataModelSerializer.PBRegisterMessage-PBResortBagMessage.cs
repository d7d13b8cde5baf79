/*
 * Serializes and deserializes, in protocol buffer wire format through protobuf-net's ProtoWriter
 * and ProtoReader, a register request and response and two envelope messages (reject-invite and
 * resort-bag), plus a Category enum. Each envelope holds up to four sub-messages: request, common
 * request, response and common response. Each Write first rejects derived types, then writes its
 * known fields in field-number order and finally re-emits unknown fields kept as extension data.
 * Each Read loops over field headers until the reader returns zero, creates the target instance on
 * the first header, dispatches on the field number and stores unmatched numbers as extension data,
 * so even an empty input yields a fresh instance. Envelope methods call the Write/Read overloads
 * for their nested types, wrapping each call in sub-item tokens so the nested data is
 * length-prefixed.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
    using global::System.Text;
    using pb = global::ProtoBuf;
    using global::System.ComponentModel;
namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : pb::Meta.TypeModel {
    /// <summary>
    /// Writes the register request: accountId goes out as field 1 unconditionally, and fields 2 to
    /// 4 are strings written only when their Specified flag is set and the value is non-null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest obj, pb::ProtoWriter dest) {
      // Only the exact declared type is accepted; a derived instance makes ThrowUnexpectedSubtype
      // raise instead of writing just the base fields.
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest), obj.GetType());
      // accountId has no Specified flag, so it is emitted even when zero; field 1 with the Variant
      // wire type encodes as the single header byte 8 ((1 << 3) | 0).
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt64(obj.accountId, dest);
      // A set flag alone is not enough: a null string is skipped, so no header is left without a
      // payload.
      if(obj.newPasswordSpecified) {
        string value = obj.newPassword;
        if(value != null) {
          // Length-delimited String wire type; the header byte for field 2 is 18 ((2 << 3) | 2),
          // followed by the UTF-8 byte length and the bytes.
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value, dest);
        }
      }
      // Same presence rule for field 3, whose header byte is 26 ((3 << 3) | 2).
      if(obj.emailSpecified) {
        string value = obj.email;
        if(value != null) {
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value, dest);
        }
      }
      // Same presence rule for field 4, whose header byte is 34 ((4 << 3) | 2).
      if(obj.oldPasswordSpecified) {
        string value = obj.oldPassword;
        if(value != null) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value, dest);
        }
      }
      // Unknown fields captured by an earlier Read into this object are written back last, so data
      // this model does not define survives a read-then-write pass.
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads a register request into obj, or into a new instance when obj is null; fields of a
    /// passed-in obj that are absent from the stream keep their old values, so this merges rather
    /// than resets.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest obj, pb::ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, or zero at the end of the message or of the
      // enclosing sub-item, which ends the loop.
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            // The instance is created on the first field rather than up front, and NoteObject
            // registers it with the reader before any field is assigned; every case repeats this
            // step because any field may come first.
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // A repeated field 1 overwrites accountId, so the last occurrence in the stream
              // wins.
              long value = source.ReadInt64();
              obj.accountId = value;
            }
            continue;
          }
          case 2: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // A null string leaves newPassword unchanged, but newPasswordSpecified is still set
              // because the field was present in the stream.
              string value = source.ReadString();
              if(value != null) obj.newPassword = (string)value;
            }
            obj.newPasswordSpecified = true;
            continue;
          }
          case 3: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // Same rule for email: presence sets emailSpecified, and a later occurrence replaces
              // an earlier one.
              string value = source.ReadString();
              if(value != null) obj.email = (string)value;
            }
            obj.emailSpecified = true;
            continue;
          }
          case 4: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // Same rule for oldPassword and its Specified flag.
              string value = source.ReadString();
              if(value != null) obj.oldPassword = (string)value;
            }
            obj.oldPasswordSpecified = true;
            continue;
          }
        }
        // Any field number not matched by the switch falls through to here; its raw bytes are kept
        // as extension data on obj, so the next Write re-emits them.
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      // Reached when the stream held no fields at all, for example a zero-length message; an empty
      // instance is returned, so this method never returns null.
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// The register response defines no fields, so writing it consists only of the type check and
    /// re-emitting stored extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse), obj.GetType());
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Every field of this response is unknown to the model, so each header read goes straight to
    /// extension data; the instance is created on the first header, or after the loop if there were
    /// none.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes the reject-invite envelope: each of the four sub-messages is optional and is written
    /// only when non-null, as a length-delimited field numbered 1 to 4.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage), obj.GetType());
      {
        global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest value = obj.request;
        if(value != null) {
          // StartSubItem and EndSubItem bracket the nested Write so that the length prefix of
          // field 1 matches the bytes it produced; each token must be ended before the next field
          // header is written.
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          // Overload resolution picks the Write for PBRejectInviteMessage.PBRequest, which emits
          // the inviter list.
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = obj.commonRequest;
        if(value != null) {
          // Field 2 carries the shared common request, with the same bracketing as field 1.
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse value = obj.response;
        if(value != null) {
          // Field 3 carries this message's own response type, which writes only extension data.
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = obj.commonResponse;
        if(value != null) {
          // Field 4 carries the shared common response.
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the reject-invite envelope and merges each sub-message into the instance already held
    /// on obj.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage Read(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // The existing sub-message, possibly null, is handed to the nested Read, so a field
              // that occurs twice merges into one object instead of replacing it.
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest tmp=obj.request;
                    // StartSubItem limits the reader to this field's length prefix, so the nested
                    // Read's header loop stops at the sub-message end; EndSubItem then restores
                    // the outer limit.
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              // The result is stored back because the nested Read creates a new instance when tmp
              // was null.
              if(value != null) obj.request = (com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest)value;
            }
            continue;
          }
          case 2: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp=obj.commonRequest;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              // Same merge-and-store pattern for the common request.
              global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.commonRequest = (com.zenmera.highlordserver.proto.rpc.PBCommonRequest)value;
            }
            continue;
          }
          case 3: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse tmp=obj.response;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              // Same pattern for the response, whose Read only collects extension data.
              global::com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.response = (com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse)value;
            }
            continue;
          }
          case 4: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp=obj.commonResponse;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              // Same pattern for the common response.
              global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.commonResponse = (com.zenmera.highlordserver.proto.rpc.PBCommonResponse)value;
            }
            continue;
          }
        }
        // Unmatched field numbers are kept as extension data, as in the register request Read.
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes inviter as an unpacked repeated field, with one header and one varint per element;
    /// for example, [5, 7] becomes bytes 8, 5, 8, 7. A null or empty list writes nothing for field
    /// 1.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest), obj.GetType());
      {
        List<long> lst = obj.inviter;
        if(lst != null) {
          // The list is enumerated directly, so it must not change during the write, or List's
          // enumerator throws.
          List<long>.Enumerator en = lst.GetEnumerator();
          while(en.MoveNext())
          {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt64(en.Current, dest);
          }
        }
      }
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the inviter field and accepts both encodings that a repeated integer field may arrive
    /// in.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {List<long> lst = obj.inviter;
                if(lst==null) lst = new List<long>();
                // A non-String wire type means unpacked values: the first is read, then
                // TryReadFieldHeader consumes following headers only while they repeat field
                // number fn. A run such as 8, 5, 8, 7 therefore adds 5 and 7 in one pass.
                if(source.WireType != pb::WireType.String) {
                    int fn=source.FieldNumber;
                    do { lst.Add(source.ReadInt64()); } while(source.TryReadFieldHeader(fn));
                } else {
                    // A String wire type means a packed block: one length prefix followed by
                    // back-to-back varints, read until HasSubValue reports the block used up. For
                    // example, bytes 10, 2, 5, 7 add 5 and 7.
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                    while(pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) { lst.Add(source.ReadInt64()); }
                    pb::ProtoReader.EndSubItem(token, source);
                }}
            continue;
          }
        }
        // Field numbers other than 1 are kept as extension data.
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// The reject-invite response has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse), obj.GetType());
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Every header of the reject-invite response is stored as extension data; an empty stream
    /// still yields a new instance.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes the resort-bag envelope in the same layout as the reject-invite one: fields 1 to 4
    /// hold the request, common request, response and common response, each skipped when null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage), obj.GetType());
      {
        global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest value = obj.request;
        if(value != null) {
          // The request sub-message carries only the optional category, so it may be written as an
          // empty length-delimited item.
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = obj.commonRequest;
        if(value != null) {
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse value = obj.response;
        if(value != null) {
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = obj.commonResponse;
        if(value != null) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
            pb::SubItemToken token = pb::ProtoWriter.StartSubItem(value, dest);
          Write(value, dest);
            pb::ProtoWriter.EndSubItem(token, dest);
        }
      }
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the resort-bag envelope in the same way as the reject-invite Read; each case passes
    /// the existing sub-message in so it is merged rather than replaced.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBResortBagMessage Read(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest tmp=obj.request;
                    // The sub-item token scopes the nested Read to this field's bytes and must be
                    // ended before the next header is read.
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.request = (com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest)value;
            }
            continue;
          }
          case 2: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp=obj.commonRequest;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.commonRequest = (com.zenmera.highlordserver.proto.rpc.PBCommonRequest)value;
            }
            continue;
          }
          case 3: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse tmp=obj.response;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.response = (com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse)value;
            }
            continue;
          }
          case 4: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp=obj.commonResponse;
                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = Read(tmp, source);
                    pb::ProtoReader.EndSubItem(token, source);
              if(value != null) obj.commonResponse = (com.zenmera.highlordserver.proto.rpc.PBCommonResponse)value;
            }
            continue;
          }
        }
        // Unmatched field numbers are kept as extension data on the envelope.
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBResortBagMessage tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Maps the enum to explicit wire numbers, None to 1 and Equipment to 2, and writes its own
    /// field-1 Variant header first.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category obj, pb::ProtoWriter dest) {
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
      switch(obj) {
        case com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.None: pb::ProtoWriter.WriteInt32(1, dest); break;
        case com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.Equipment: pb::ProtoWriter.WriteInt32(2, dest); break;
        // Any other value, such as an integer cast to Category, makes ThrowEnumException raise
        // instead of writing an unmapped number.
        default: pb::ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }
    /// <summary>
    /// Reads an Int32 at the current position with no header read of its own and maps it back: 1
    /// gives None and 2 gives Equipment.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category Read(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category result, pb::ProtoReader source) {
      com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category newResult = default(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category);
      int wireValue = source.ReadInt32();
      switch(wireValue) {
        case 1: newResult = com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.None; break;
        case 2: newResult = com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.Equipment; break;
        // Any other wire number, including 0, goes to ThrowEnumException rather than being mapped
        // to a default member.
        default: source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category), wireValue); break;
      }
      return newResult;
    }
    /// <summary>
    /// Writes the resort-bag request, whose only known field is the category.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest), obj.GetType());
      // When categorySpecified is false the category is omitted whatever its value; when it is
      // true, even None is written, as the varint 1 after header byte 8.
      if(obj.categorySpecified) {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        // The same mapping as the standalone Category Write, placed inline after the header
        // written just above.
        switch(obj.category) {
          case com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.None: pb::ProtoWriter.WriteInt32(1, dest); break;
          case com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.Equipment: pb::ProtoWriter.WriteInt32(2, dest); break;
          default: pb::ProtoWriter.ThrowEnumException(dest, obj.category); break;
        }
      }
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the resort-bag request, creating the instance on the first header.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if(obj==null) {
              com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest();
              pb::ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category value = default(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category);
              // The same mapping as the standalone Category Read: 1 gives None, 2 gives Equipment,
              // and any other number raises.
              int wireValue = source.ReadInt32();
              switch(wireValue) {
                case 1: value = com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.None; break;
                case 2: value = com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category.Equipment; break;
                default: source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category), wireValue); break;
              }
              obj.category = (com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category)value;
            }
            // Presence is recorded, so a later Write emits field 1 again and a None value survives
            // a round trip.
            obj.categorySpecified = true;
            continue;
          }
        }
        // Field numbers other than 1 are kept as extension data.
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// The resort-bag response defines no fields, so only the type check and stored extension data
    /// are written.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse obj, pb::ProtoWriter dest) {
      if(obj.GetType()!=typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse))
        pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse), obj.GetType());
      pb::ProtoWriter.AppendExtensionData((pb::IExtensible)obj, dest);
    }
    /// <summary>
    /// Every header of the resort-bag response is stored as extension data; with no headers, a new
    /// empty instance is returned.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse obj, pb::ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        if(obj==null) {
          com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse();
          pb::ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((pb::IExtensible)obj);
      }
      if(obj==null) {
        com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse tmp = new com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse();
        pb::ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
  }
}
