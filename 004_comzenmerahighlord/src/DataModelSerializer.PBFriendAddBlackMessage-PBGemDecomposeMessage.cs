/*
 * Encodes and decodes several request and response message types in the protocol buffers wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader. The outer message Write
 * methods emit up to four optional length-delimited sub-messages at fields 1 to 4, recursing into
 * the overload picked by each field's declared type. Their Read methods mirror this by dispatching
 * on field number, creating the target object lazily and merging each decoded sub-message into any
 * value already held. Fields with no known number are kept as extension data on the object, and
 * Write re-emits them after the known fields.
 */
namespace com.zenmera.highlord {
  
  public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// This response type has no fields of its own, so its encoding is only the extension data
    /// captured when it was read. An object that was never read writes nothing.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse obj, ProtoBuf.ProtoWriter writer) {
      // The exact-type check rejects subclasses, because a subclass's extra members would be
      // silently dropped. obj must be non-null, since GetType on null throws
      // NullReferenceException.
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse), obj.GetType());
      }
      // Re-emits any unknown fields stored on obj, so a message read and then written keeps fields
      // this code does not model.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no declared fields, each header found is routed to extension data. obj is null when the
    /// caller has no existing value. A new instance is made either on the first header or after the
    /// loop for an empty payload, so the result is never null.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // ReadFieldHeader yields a positive field number while fields remain in the current message
      // or sub-item; the loop ends when it returns zero.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse();
          // Registers the new instance with the reader before anything is stored in it, the step
          // protobuf-net pairs with creating an object during deserialization.
          ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
          obj = localTypeValue;
        }
        {
          // Consumes the current field's payload and stores it on obj. This keeps the reader
          // moving past the unknown field and lets it survive a later Write.
          reader.AppendExtensionData(obj);
        }
      }
      // Reached with obj still null only when the input had no fields at all, so an empty payload
      // decodes to a fresh default instance.
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
        obj = localTypeValue;
      }
      return obj;
    }
    /// <summary>
    /// Writes request, commonRequest, response and commonResponse as fields 1 to 4, each as a
    /// length-delimited nested message. A null member is skipped entirely rather than written as
    /// empty.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage), obj.GetType());
      }
      global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest tmpvalue;
      // tempToken is shared by the four blocks below. Each block sets it and consumes it before
      // the next block starts, so every StartSubItem must be closed by its own EndSubItem before
      // another opens.
      ProtoBuf.SubItemToken tempToken;
      if ((null != (tmpvalue = obj.request))) {
        // Field 1 with WireType.String is the length-delimited form, so the header byte is (1 <<
        // 3) | 2 = 0x0A.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-prefixed region and EndSubItem closes it with the returned
        // token. Everything written in between, here only the nested Write, is counted in that
        // length.
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue, writer);
        // Overload resolution on tmpvalue's declared type selects the PBRequest encoder, so
        // changing a member's type silently changes which encoder runs.
        Write(tmpvalue, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvalue_1;
      if ((null != (tmpvalue_1 = obj.commonRequest))) {
        // Header byte is (2 << 3) | 2 = 0x12.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_1, writer);
        Write(tmpvalue_1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse tmpvalue_2;
      if ((null != (tmpvalue_2 = obj.response))) {
        // Header byte is (3 << 3) | 2 = 0x1A.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_2, writer);
        Write(tmpvalue_2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvalue_3;
      if ((null != (tmpvalue_3 = obj.commonResponse))) {
        // Header byte is (4 << 3) | 2 = 0x22.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_3, writer);
        Write(tmpvalue_3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      // Extension data follows the known fields, so unknown fields come out after fields 1 to 4
      // whatever order they had on input.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes fields 1 to 4 into the four members, merging into obj when the caller passes an
    /// existing instance. Any other field number goes to extension data. The returned object is
    /// never null.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        ProtoBuf.SubItemToken token;
        // The nested inequality tests form an inverted switch. Field 4 is handled innermost, other
        // unknown numbers next, then fields 3 and 2, and field 1 falls through to the code at the
        // end of the loop body.
        if ((fieldNumber != 1)) {
          if ((fieldNumber != 2)) {
            if ((fieldNumber != 3)) {
              if ((fieldNumber == 4)) {
                // Created inside each branch rather than before the loop, so an input with no
                // fields reaches the creation after the loop instead.
                if ((obj == null)) {
                  global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
                  ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
                  obj = localTypeValue;
                }
                global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvalue_3;
                global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse subItemValue;
                // StartSubItem reads the length prefix and limits the reader to the nested
                // message, so the inner Read loop stops at its end rather than at the end of the
                // whole stream.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing the current member lets the nested Read merge into it: a second field-4
                // occurrence updates the existing commonResponse instead of replacing it.
                tmpvalue_3 = obj.commonResponse;
                subItemValue = Read(tmpvalue_3, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                {
                  global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newOrMergedValue;
                  // The result replaces the member only when non-null, so a nested Read returning
                  // null leaves the prior value in place.
                  if ((null != (newOrMergedValue = subItemValue))) {
                    obj.commonResponse = newOrMergedValue;
                  }
                }
                // Skips the fall-through field 1 code below, which would otherwise run for field 4
                // as well.
                continue;
              }
              // Any field number other than 1 to 4, for example 5, is preserved in extension data
              // rather than rejected.
              if ((obj == null)) {
                global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue_1 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
                ProtoBuf.ProtoReader.NoteObject(localTypeValue_1, reader);
                obj = localTypeValue_1;
              }
              {
                reader.AppendExtensionData(obj);
              }
              continue;
            }
            // Field 3: response, merged in the same way as commonResponse.
            if ((obj == null)) {
              global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue_2 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
              ProtoBuf.ProtoReader.NoteObject(localTypeValue_2, reader);
              obj = localTypeValue_2;
            }
            global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse tmpvalue_2;
            global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse subItemValue_1;
            token = ProtoBuf.ProtoReader.StartSubItem(reader);
            tmpvalue_2 = obj.response;
            subItemValue_1 = Read(tmpvalue_2, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            {
              global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse newOrMergedValue_1;
              if ((null != (newOrMergedValue_1 = subItemValue_1))) {
                obj.response = newOrMergedValue_1;
              }
            }
            continue;
          }
          // Field 2: commonRequest, merged the same way.
          if ((obj == null)) {
            global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue_3 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
            ProtoBuf.ProtoReader.NoteObject(localTypeValue_3, reader);
            obj = localTypeValue_3;
          }
          global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvalue_1;
          global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest subItemValue_2;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          tmpvalue_1 = obj.commonRequest;
          subItemValue_2 = Read(tmpvalue_1, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          {
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest newOrMergedValue_2;
            if ((null != (newOrMergedValue_2 = subItemValue_2))) {
              obj.commonRequest = newOrMergedValue_2;
            }
          }
          continue;
        }
        // Field 1 lands here with no continue needed, because it is the last statement in the loop
        // body.
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue_4 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue_4, reader);
          obj = localTypeValue_4;
        }
        global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest tmpvalue;
        global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest subItemValue_3;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        tmpvalue = obj.request;
        subItemValue_3 = Read(tmpvalue, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest newOrMergedValue_3;
          if ((null != (newOrMergedValue_3 = subItemValue_3))) {
            obj.request = newOrMergedValue_3;
          }
        }
      }
      // An empty input still produces an instance, matching the other Read overloads.
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage localTypeValue_5 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue_5, reader);
        obj = localTypeValue_5;
      }
      return obj;
    }
    /// <summary>
    /// friendId and operation are written only when their Specified flags are set, so a zero value
    /// can still be sent. With friendId = 0 and friendIdSpecified true the output is 0x08 0x00,
    /// while with the flag false nothing is written.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest), obj.GetType());
      }
      if (obj.friendIdSpecified) {
        long tmpvalue;
        tmpvalue = obj.friendId;
        // Header byte is (1 << 3) | 0 = 0x08 for a varint field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(tmpvalue, writer);
      }
      if (obj.operationSpecified) {
        int tmpvalue_1;
        tmpvalue_1 = obj.operation;
        // Varint int32 per the protobuf standard: a negative operation is sign-extended and takes
        // ten bytes, for example -1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpvalue_1, writer);
      }
      // giftId is written unpacked, with one header per element. A list [5, 7] becomes 0x18 0x05
      // 0x18 0x07, and a null or empty list writes no bytes.
      System.Collections.Generic.List<long> tmpvalue_2;
      if ((null != (tmpvalue_2 = obj.giftId))) {
        System.Collections.Generic.List<long> fieldValue = tmpvalue_2;
        {
          // List<long>.Enumerator is a struct, disposed explicitly in finally. The list must not
          // be modified during the write, or MoveNext throws InvalidOperationException.
          System.Collections.Generic.List<long>.Enumerator enumerator = fieldValue.GetEnumerator();
          try {
            while (enumerator.MoveNext()) {
              long item = enumerator.Current;
              ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt64(item, writer);
            }
          }
          finally {
            enumerator.Dispose();
          }
        }
      }
      // Unknown fields captured on read are appended after friendId, operation and giftId.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes friendId (1), operation (2) and the repeated giftId (3), setting the matching
    /// Specified flag for each scalar read. Other numbers go to extension data. Reading the same
    /// scalar twice keeps the last value.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if ((fieldNumber != 1)) {
          if ((fieldNumber != 2)) {
            if ((fieldNumber != 3)) {
              // Unknown field numbers, for example 4, are kept as extension data.
              if ((obj == null)) {
                global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
                obj = localTypeValue;
              }
              {
                reader.AppendExtensionData(obj);
              }
              continue;
            }
            if ((obj == null)) {
              global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest localTypeValue_1 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(localTypeValue_1, reader);
              obj = localTypeValue_1;
            }
            {
              // When obj.giftId already holds a list, decoded values are appended to it rather
              // than replacing it, so merging two payloads concatenates their gift ids.
              global::System.Collections.Generic.List<long> _field = ((global::System.Collections.Generic.List<long>)(obj.giftId));
              if ((null == _field)) {
                _field = new System.Collections.Generic.List<long>();
              }
              // Accepts the packed form as well as the unpacked form Write produces: [5, 7] packed
              // arrives as 0x1A 0x02 0x05 0x07, one header followed by a length and the raw
              // varints.
              if ((reader.WireType == ProtoBuf.WireType.String)) {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // HasSubValue keeps returning true until the packed region's length is used up.
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                  _field.Add(reader.ReadInt64());
                }
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
              }
              else {
                // Unpacked form: the first value follows the header just read. TryReadFieldHeader
                // consumes the next header only if it has the same field number, so a run like
                // 0x18 0x05 0x18 0x07 is gathered in one pass and any other field is left for the
                // outer loop.
                int listFieldNumber = reader.FieldNumber;
                do {
                  _field.Add(reader.ReadInt64());
                } while (reader.TryReadFieldHeader(listFieldNumber));
              }
            }
            continue;
          }
          // Field 2: operation.
          if ((obj == null)) {
            global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest localTypeValue_2 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest();
            ProtoBuf.ProtoReader.NoteObject(localTypeValue_2, reader);
            obj = localTypeValue_2;
          }
          int tmpvalue;
          tmpvalue = reader.ReadInt32();
          obj.operation = tmpvalue;
          // Marks the field present so Write re-emits it even when the decoded value is 0.
          obj.operationSpecified = true;
          continue;
        }
        // Field 1 falls through here: friendId.
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest localTypeValue_3 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue_3, reader);
          obj = localTypeValue_3;
        }
        long tmpvalue_1;
        tmpvalue_1 = reader.ReadInt64();
        obj.friendId = tmpvalue_1;
        // As with operation, the flag ensures an explicit zero round-trips.
        obj.friendIdSpecified = true;
      }
      // Empty input yields a default instance with both flags false and no giftId list.
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest localTypeValue_4 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue_4, reader);
        obj = localTypeValue_4;
      }
      return obj;
    }
    /// <summary>
    /// No declared fields; only preserved extension data is written.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse), obj.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same shape as the other field-less response Read: each field goes to extension data, and a
    /// non-null instance is returned even for empty input.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
          obj = localTypeValue;
        }
        {
          reader.AppendExtensionData(obj);
        }
      }
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
        obj = localTypeValue;
      }
      return obj;
    }
    /// <summary>
    /// Same layout as the gift message: request, commonRequest, response and commonResponse as
    /// length-delimited fields 1 to 4, with headers 0x0A, 0x12, 0x1A and 0x22 and null members
    /// skipped.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage), obj.GetType());
      }
      global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest tmpvalue;
      ProtoBuf.SubItemToken tempToken;
      if ((null != (tmpvalue = obj.request))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue, writer);
        Write(tmpvalue, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvalue_1;
      if ((null != (tmpvalue_1 = obj.commonRequest))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_1, writer);
        Write(tmpvalue_1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse tmpvalue_2;
      if ((null != (tmpvalue_2 = obj.response))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_2, writer);
        Write(tmpvalue_2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvalue_3;
      if ((null != (tmpvalue_3 = obj.commonResponse))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_3, writer);
        Write(tmpvalue_3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the gift message Read: an inverted dispatch on field numbers 1 to 4, nested Reads
    /// that merge into existing members, and unknown numbers sent to extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        ProtoBuf.SubItemToken token;
        if ((fieldNumber != 1)) {
          if ((fieldNumber != 2)) {
            if ((fieldNumber != 3)) {
              // Field 4: commonResponse. The nested Read receives the current value so repeated
              // occurrences merge.
              if ((fieldNumber == 4)) {
                if ((obj == null)) {
                  global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
                  ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
                  obj = localTypeValue;
                }
                global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvalue_3;
                global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse subItemValue;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                tmpvalue_3 = obj.commonResponse;
                subItemValue = Read(tmpvalue_3, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                {
                  global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newOrMergedValue;
                  if ((null != (newOrMergedValue = subItemValue))) {
                    obj.commonResponse = newOrMergedValue;
                  }
                }
                continue;
              }
              // Numbers other than 1 to 4 are preserved rather than dropped.
              if ((obj == null)) {
                global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue_1 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
                ProtoBuf.ProtoReader.NoteObject(localTypeValue_1, reader);
                obj = localTypeValue_1;
              }
              {
                reader.AppendExtensionData(obj);
              }
              continue;
            }
            // Field 3: response.
            if ((obj == null)) {
              global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue_2 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
              ProtoBuf.ProtoReader.NoteObject(localTypeValue_2, reader);
              obj = localTypeValue_2;
            }
            global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse tmpvalue_2;
            global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse subItemValue_1;
            token = ProtoBuf.ProtoReader.StartSubItem(reader);
            tmpvalue_2 = obj.response;
            subItemValue_1 = Read(tmpvalue_2, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            {
              global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse newOrMergedValue_1;
              if ((null != (newOrMergedValue_1 = subItemValue_1))) {
                obj.response = newOrMergedValue_1;
              }
            }
            continue;
          }
          // Field 2: commonRequest.
          if ((obj == null)) {
            global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue_3 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
            ProtoBuf.ProtoReader.NoteObject(localTypeValue_3, reader);
            obj = localTypeValue_3;
          }
          global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvalue_1;
          global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest subItemValue_2;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          tmpvalue_1 = obj.commonRequest;
          subItemValue_2 = Read(tmpvalue_1, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          {
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest newOrMergedValue_2;
            if ((null != (newOrMergedValue_2 = subItemValue_2))) {
              obj.commonRequest = newOrMergedValue_2;
            }
          }
          continue;
        }
        // Field 1 falls through here: request.
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue_4 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue_4, reader);
          obj = localTypeValue_4;
        }
        global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest tmpvalue;
        global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest subItemValue_3;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        tmpvalue = obj.request;
        subItemValue_3 = Read(tmpvalue, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest newOrMergedValue_3;
          if ((null != (newOrMergedValue_3 = subItemValue_3))) {
            obj.request = newOrMergedValue_3;
          }
        }
      }
      // A field-less payload still returns a new instance.
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage localTypeValue_5 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue_5, reader);
        obj = localTypeValue_5;
      }
      return obj;
    }
    /// <summary>
    /// The only known field is friendId, written as varint field 1 (header 0x08) when
    /// friendIdSpecified is set; unknown fields follow.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest), obj.GetType());
      }
      if (obj.friendIdSpecified) {
        long tmpvalue;
        tmpvalue = obj.friendId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(tmpvalue, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A single known field. Field 1 sets friendId and its flag, and every other number goes to
    /// extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        // Any number but 1, for example 2, is kept as extension data.
        if ((fieldNumber != 1)) {
          if ((obj == null)) {
            global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest();
            ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
            obj = localTypeValue;
          }
          {
            reader.AppendExtensionData(obj);
          }
          continue;
        }
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest localTypeValue_1 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue_1, reader);
          obj = localTypeValue_1;
        }
        long tmpvalue;
        // A repeated field 1 overwrites the earlier value, so the last occurrence wins.
        tmpvalue = reader.ReadInt64();
        obj.friendId = tmpvalue;
        obj.friendIdSpecified = true;
      }
      // An empty payload yields an instance with friendIdSpecified false, so writing it back emits
      // no friendId.
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest localTypeValue_2 = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue_2, reader);
        obj = localTypeValue_2;
      }
      return obj;
    }
    /// <summary>
    /// Only extension data is written, since this type declares no fields.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse), obj.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each field header goes to extension data, and the method never returns null.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse obj, ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if ((obj == null)) {
          global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse();
          ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
          obj = localTypeValue;
        }
        {
          reader.AppendExtensionData(obj);
        }
      }
      if ((obj == null)) {
        global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse localTypeValue = new global::com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse();
        ProtoBuf.ProtoReader.NoteObject(localTypeValue, reader);
        obj = localTypeValue;
      }
      return obj;
    }
    /// <summary>
    /// Same four-field outer layout as the friend messages, fields 1 to 4 written as nested
    /// length-delimited messages in numeric order.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage obj, ProtoBuf.ProtoWriter writer) {
      if ((obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage), obj.GetType());
      }
      global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest tmpvalue;
      ProtoBuf.SubItemToken tempToken;
      // A null request writes nothing, so readers see field 1 as absent rather than empty.
      if ((null != (tmpvalue = obj.request))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue, writer);
        Write(tmpvalue, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvalue_1;
      if ((null != (tmpvalue_1 = obj.commonRequest))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_1, writer);
        Write(tmpvalue_1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse tmpvalue_2;
      if ((null != (tmpvalue_2 = obj.response))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_2, writer);
        Write(tmpvalue_2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvalue_3;
      if ((null != (tmpvalue_3 = obj.commonResponse))) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        tempToken = ProtoBuf.ProtoWriter.StartSubItem(tmpvalue_3, writer);
        Write(tmpvalue_3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(tempToken, writer);
      }
      // Unknown fields captured during a read are written last, after the four known sub-messages.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
