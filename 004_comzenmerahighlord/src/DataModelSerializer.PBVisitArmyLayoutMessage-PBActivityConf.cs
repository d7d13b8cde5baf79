/*
 * Converts several message types between objects and the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as part of the DataModelSerializer type model. Each Read loops over
 * field headers until the reader reports the end of the current message. It creates the target
 * object on the first field if none was passed in, and it sends unknown field numbers to that
 * object's extension data; if no field arrives at all, it still returns a new empty object. Each
 * message Write rejects subclasses, emits its known fields in ascending field-number order and
 * then appends any stored extension data. Nested messages and repeated entries call back into the
 * overloaded Read and Write methods of this class, each wrapped in StartSubItem and EndSubItem so
 * that length prefixes and bounds match, while optional scalars travel only together with their
 * Specified flags, which Read sets and Write tests.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace com.zenmera.highlord
{
  public sealed partial class DataModelSerializer :ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills a PBVisitArmyLayoutMessage.PBResponse from the reader, merging into object_ when the
    /// caller supplies one and otherwise building a new instance. Fields 1, 3 and 4 are repeated
    /// nested messages of heroes, equips and artifacts, field 2 is a single nested user message,
    /// and every other field number is kept as extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse object_, global::ProtoBuf.ProtoReader _reader)
    {
      int fieldNumber;
      // ReadFieldHeader yields 0 once the current message or sub-item has no more bytes, so this
      // loop ends at the message boundary rather than at the end of the whole stream.
      while ((fieldNumber = _reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The instance is created only when the first field arrives, so a caller passing null
            // gets an object whose type is fixed by this overload.
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local5 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
                // NoteObject registers the fresh instance with the reader before its fields are
                // read, so that the reader's reference tracking sees the object under
                // construction.
                ProtoBuf.ProtoReader.NoteObject(local5, _reader);
                object_ = local5;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero> list;
            list = object_.heros;
            // A missing list is replaced with a new one so that the loop below always has a target
            // to add to.
            if (list == null) {
              list = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero>();
            }
            // The field number of the header just read is remembered so that the loop can keep
            // consuming further entries with that same number.
            int listFieldNum = _reader.FieldNumber;
            // A repeated field arrives as one header per entry; the do-while reads the entry whose
            // header was already consumed, then keeps going while the next header carries the same
            // number. For example, three consecutive field-1 entries are read in one pass through
            // this case, and a following field-2 header stops the loop.
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero> list6  = list;
                // StartSubItem limits the reader to this entry's length-delimited bytes, and
                // EndSubItem must close that token before the next header is read, or the outer
                // loop would start reading in the middle of the entry.
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               // Passing null makes the nested Read create a new PBViewHero for each entry instead
               // of merging into an earlier one.
               global::com.zenmera.highlordserver.proto.view.PBViewHero item = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.view.PBViewHero)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token2, _reader);
               list6.Add(item);
            }  while (_reader.TryReadFieldHeader(listFieldNum));
            continue;
          case 2:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local6 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local6, _reader);
                object_ = local6;
              }
            // The existing user object is handed to the nested Read, so a second field-2
            // occurrence merges its fields into the same object rather than replacing it.
            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple local4 = object_.user;
            ProtoBuf.SubItemToken local3 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple item1 = DataModelSerializer.Read(local4, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local3, _reader);
            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple val = item1;
            // The result is assigned only when it is not null, so the field keeps its previous
            // value in that case.
            if ((val != null))
              {
                object_.user = val;
              }
            continue;
          case 3:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local5 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local5, _reader);
                object_ = local5;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> list1;
            list1 = object_.equips;
            if (list1 == null) {
               list1 = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip>();
            }
            int listFieldNum1 = _reader.FieldNumber;
            // Same repeated-entry loop as field 1, applied to equips entries under field number 3.
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> list3  = list1;
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               global::com.zenmera.highlordserver.proto.view.PBViewEquip item = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.view.PBViewEquip)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token3, _reader);
               list3.Add(item);
            }  while (_reader.TryReadFieldHeader(listFieldNum1));
            continue;
          case 4:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local6 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local6, _reader);
                object_ = local6;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list2;
            list2 = object_.artifacts;
            if (list2 == null) {
               list2 = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>();
            }
            int listFieldNum2 = _reader.FieldNumber;
            // Same repeated-entry loop again, this time for artifact entries under field number 4.
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list4  = list2;
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact item = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token4, _reader);
               list4.Add(item);
            }  while (_reader.TryReadFieldHeader(listFieldNum2));
            continue;
          // Any field number other than 1 to 4 is neither decoded nor dropped; AppendExtensionData
          // copies its raw bytes into the object, which must implement IExtensible for the cast to
          // succeed.
          default:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local9 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local9, _reader);
                object_ = local9;
              }
            _reader.AppendExtensionData((global::ProtoBuf.IExtensible)object_);
            continue;
        }
      }
      // Reached when the message had no fields, as with a zero-length sub-item; a new empty
      // instance is returned so the caller never receives null.
      if ((object_ == null))
        {
          global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse local1 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse();
          ProtoBuf.ProtoReader.NoteObject(local1, _reader);
          object_ = local1;
        }
      return object_;
    }

    /// <summary>
    /// Serialises a PBVisitUserMessage as four optional nested messages: request on field 1,
    /// commonRequest on field 2, response on field 3 and commonResponse on field 4. object_ must
    /// not be null, since GetType is called on it first.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage object_, global::ProtoBuf.ProtoWriter _writer)
    {
      // Only the exact type is accepted; a subclass instance throws through ThrowUnexpectedSubtype
      // instead of being written without its extra members.
      if ((object_).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage), (object_).GetType()); }

      global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest val2 = object_.request;
      // A null member is skipped entirely, so no header is written for it; on reading, the field
      // then stays as it was.
      if ((val2 != null))
        {
          // WireType.String marks a length-delimited payload, which is how each nested message is
          // framed.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, _writer);
          // StartSubItem reserves the length prefix, the nested Write fills the body, and
          // EndSubItem records the final length, so these three calls must stay in this order.
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(val2, _writer);
          DataModelSerializer.Write(val2, _writer);
          ProtoBuf.ProtoWriter.EndSubItem(token2, _writer);
        }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val = object_.commonRequest;
      if ((val != null))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, _writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, _writer);
          DataModelSerializer.Write(val, _writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, _writer);
        }
      global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse val1 = object_.response;
      if ((val1 != null))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, _writer);
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val1, _writer);
          DataModelSerializer.Write(val1, _writer);
          ProtoBuf.ProtoWriter.EndSubItem(token1, _writer);
        }
      global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val3 = object_.commonResponse;
      if ((val3 != null))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, _writer);
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(val3, _writer);
          DataModelSerializer.Write(val3, _writer);
          ProtoBuf.ProtoWriter.EndSubItem(token3, _writer);
        }
      // Unknown fields captured by an earlier Read are written back after the known ones, so data
      // this code cannot interpret still survives a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)object_, _writer);
    }

    /// <summary>
    /// Reads a PBVisitUserMessage, merging each of the four nested fields into whatever sub-object
    /// the target already holds.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage object_, global::ProtoBuf.ProtoReader _reader)
    {
      int fieldNumber;
      while ((fieldNumber = _reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local15 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
                ProtoBuf.ProtoReader.NoteObject(local15, _reader);
                object_ = local15;
              }
            // Passing the current request lets a repeated field-1 occurrence merge into it,
            // following protobuf's rule for repeated singular message fields.
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest local13 = object_.request;
            ProtoBuf.SubItemToken local12 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest item3 = DataModelSerializer.Read(local13, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local12, _reader);
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest val3 = item3;
            if ((val3 != null))
              {
                object_.request = val3;
              }
            continue;
          case 2:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local16 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
                ProtoBuf.ProtoReader.NoteObject(local16, _reader);
                object_ = local16;
              }
            // Field 2 follows the same merge-and-assign steps, using the commonRequest member.
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest local14 = object_.commonRequest;
            ProtoBuf.SubItemToken local20 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest item4 = DataModelSerializer.Read(local14, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local20, _reader);
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val4 = item4;
            if ((val4 != null))
              {
                object_.commonRequest = val4;
              }
            continue;
          case 3:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local17 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
                ProtoBuf.ProtoReader.NoteObject(local17, _reader);
                object_ = local17;
              }
            // Field 3 merges into the existing response object in the same way.
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse local21 = object_.response;
            ProtoBuf.SubItemToken local22 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse item5 = DataModelSerializer.Read(local21, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local22, _reader);
            global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse val5 = item5;
            if ((val5 != null))
              {
                object_.response = val5;
              }
            continue;
          case 4:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local18 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
                ProtoBuf.ProtoReader.NoteObject(local18, _reader);
                object_ = local18;
              }
            // Field 4 merges into the existing commonResponse object in the same way.
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse local23 = object_.commonResponse;
            ProtoBuf.SubItemToken local19 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse item6 = DataModelSerializer.Read(local23, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local19, _reader);
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val6 = item6;
            if ((val6 != null))
              {
                object_.commonResponse = val6;
              }
            continue;
          // Field numbers above 4, or any number not listed, are preserved as extension data.
          default:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local15 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
                ProtoBuf.ProtoReader.NoteObject(local15, _reader);
                object_ = local15;
              }
            _reader.AppendExtensionData((global::ProtoBuf.IExtensible)object_);
            continue;
        }
      }
      // An empty message still produces a non-null PBVisitUserMessage.
      if ((object_ == null))
        {
          global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage local1 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage();
          ProtoBuf.ProtoReader.NoteObject(local1, _reader);
          object_ = local1;
        }
      return object_;
    }

    /// <summary>
    /// Writes the single optional userId as a varint under field 1, then any extension data.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest object_, global::ProtoBuf.ProtoWriter _writer)
    {
      if ((object_).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest), (object_).GetType()); }

      // userIdSpecified, not the value, decides presence: a userId of 0 with the flag set is still
      // written as field 1 with the value 0, and a non-zero userId with the flag cleared is
      // omitted.
      if (object_.userIdSpecified)
        {
          long val = ((long)object_.userId);
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteInt64(val, _writer);
        }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)object_, _writer);
    }

    /// <summary>
    /// Reads a PBVisitUserMessage.PBRequest, whose only known field is userId on field 1.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest object_, global::ProtoBuf.ProtoReader _reader)
    {
      int fieldNumber;
      while ((fieldNumber = _reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest local10 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(local10, _reader);
                object_ = local10;
              }
            // ReadInt64 decodes the varint as a 64-bit signed value, the counterpart of WriteInt64
            // in the matching Write.
            long item8 = ((long)_reader.ReadInt64());
            object_.userId = item8;
            // Setting the flag here is what makes Write emit userId again, so a value read from
            // the stream round-trips even when it is 0.
            object_.userIdSpecified = true;
            continue;
          default:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest local9 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(local9, _reader);
                object_ = local9;
              }
            _reader.AppendExtensionData((global::ProtoBuf.IExtensible)object_);
            continue;
        }
      }
      // An empty request still yields a new instance with userIdSpecified left at its default.
      if ((object_ == null))
        {
          global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest local7 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest();
          ProtoBuf.ProtoReader.NoteObject(local7, _reader);
          object_ = local7;
        }
      return object_;
    }

    /// <summary>
    /// The only known field of this response is city under field number 3, so nothing is written
    /// for field numbers 1 or 2.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse object_, global::ProtoBuf.ProtoWriter _writer)
    {
      if ((object_).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse), (object_).GetType()); }

      // A null city produces no bytes apart from any extension data.
      global::com.zenmera.highlordserver.proto.view.PBViewUser val = object_.city;
      if ((val != null))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, _writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, _writer);
          DataModelSerializer.Write(val, _writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, _writer);
        }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)object_, _writer);
    }

    /// <summary>
    /// Reads a PBVisitUserMessage.PBResponse, merging field 3 into the existing city object.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse object_, global::ProtoBuf.ProtoReader _reader)
    {
      int fieldNumber;
      while ((fieldNumber = _reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 3:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse local11 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local11, _reader);
                object_ = local11;
              }
            global::com.zenmera.highlordserver.proto.view.PBViewUser local8 = object_.city;
            ProtoBuf.SubItemToken local7 = ProtoBuf.ProtoReader.StartSubItem(_reader);
            global::com.zenmera.highlordserver.proto.view.PBViewUser item9 = DataModelSerializer.Read(local8, _reader);
            ProtoBuf.ProtoReader.EndSubItem(local7, _reader);
            global::com.zenmera.highlordserver.proto.view.PBViewUser val2 = item9;
            if ((val2 != null))
              {
                object_.city = val2;
              }
            continue;
          // Because only field 3 is matched, fields 1 and 2, if present in the stream, also land
          // here and are kept as extension data.
          default:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse local9 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(local9, _reader);
                object_ = local9;
              }
            _reader.AppendExtensionData((global::ProtoBuf.IExtensible)object_);
            continue;
        }
      }
      // As with the other Read methods, an input with no fields returns a new empty response.
      if ((object_ == null))
        {
          global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse local3 = new global::com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse();
          ProtoBuf.ProtoReader.NoteObject(local3, _reader);
          object_ = local3;
        }
      return object_;
    }

    /// <summary>
    /// Serialises a PBActivityConf with scalar fields 1, 2, 5, 6 and 13, guarded by Specified
    /// flags, and repeated message fields 3, 4 and 12. Field numbers 7 to 11 are not written by
    /// this method.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf object_, global::ProtoBuf.ProtoWriter _writer)
    {
      if ((object_).GetType() != typeof(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf), (object_).GetType()); }

      // id and type are both written as 32-bit varints, and only when their Specified flags are
      // set.
      if (object_.idSpecified)
        {
          int val = ((int)object_.id);
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, _writer);
        }
      if (object_.typeSpecified)
        {
          int val1 = ((int)object_.type);
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteInt32(val1, _writer);
        }
      // A null list writes nothing, and an empty list also writes nothing, because the foreach
      // runs zero times; on reading, both cases look the same.
      System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list = object_.l10nTitleMap;
      if ((list != null))
        {
          System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list1 = list;
          // Each PBEntry gets its own field-3 header and length-prefixed body, so a list of two
          // entries produces two separate field-3 records, which the Read loop then gathers in one
          // pass.
          foreach (global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry val2 in list1)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, _writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, _writer);
            DataModelSerializer.Write(val2, _writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, _writer);
          }
        }
      // The description entries use the same per-element framing as the title entries, under field
      // 4.
      System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list2 = object_.l10nDescMap;
      if ((list2 != null))
        {
          System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list3 = list2;
          foreach (global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry val3 in list3)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, _writer);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val3, _writer);
            DataModelSerializer.Write(val3, _writer);
            ProtoBuf.ProtoWriter.EndSubItem(token1, _writer);
          }
        }
      // beginTime and endTime are written as 64-bit varints on fields 5 and 6, each only when its
      // own flag is set, so either one can be present without the other.
      if (object_.beginTimeSpecified)
        {
          long val4 = ((long)object_.beginTime);
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteInt64(val4, _writer);
        }
      if (object_.endTimeSpecified)
        {
          long val5 = ((long)object_.endTime);
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteInt64(val5, _writer);
        }
      // rules are written under field 12 with the same one-header-per-element framing as fields 3
      // and 4.
      System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf> list4 = object_.rules;
      if ((list4 != null))
        {
          System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf> list5 = list4;
          foreach (global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf val6 in list5)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, _writer);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(val6, _writer);
            DataModelSerializer.Write(val6, _writer);
            ProtoBuf.ProtoWriter.EndSubItem(token2, _writer);
          }
        }
      // isValid is written as a varint boolean on field 13 when flagged, so false with the flag
      // set is still emitted.
      if (object_.isValidSpecified)
        {
          bool val7 = ((bool)object_.isValid);
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, _writer);
          ProtoBuf.ProtoWriter.WriteBoolean(val7, _writer);
        }
      // Extension data comes last, after field 13, so any unknown fields follow the known ones in
      // the output.
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)object_, _writer);
    }

    /// <summary>
    /// Reads a PBActivityConf; each scalar case stores its value and sets the matching Specified
    /// flag, and each repeated case reads consecutive same-numbered entries in one pass.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf Read(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf object_, global::ProtoBuf.ProtoReader _reader)
    {
      int fieldNumber;
      while ((fieldNumber = _reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local28 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local28, _reader);
                object_ = local28;
              }
            // Field 1 is decoded as a 32-bit value, matching the WriteInt32 used for id in the
            // Write method.
            int item17 = ((int)_reader.ReadInt32());
            object_.id = item17;
            object_.idSpecified = true;
            continue;
          case 2:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local29 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local29, _reader);
                object_ = local29;
              }
            // The type field is stored as a plain int here, with no check against the allowed enum
            // values.
            int item18 = ((int)_reader.ReadInt32());
            object_.type = item18;
            object_.typeSpecified = true;
            continue;
          case 3:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local28 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local28, _reader);
                object_ = local28;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list6;
            list6 = object_.l10nTitleMap;
            if (list6 == null) {
               list6 = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry>();
            }
            // The title entries use the same do-while framing as the other repeated fields; a
            // null-typed Read call creates a fresh PBEntry for each element.
            int listFieldNum6 = _reader.FieldNumber;
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list4  = list6;
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry item = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token2, _reader);
               list4.Add(item);
            }  while (_reader.TryReadFieldHeader(listFieldNum6));
            continue;
          case 4:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local31 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local31, _reader);
                object_ = local31;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list5;
            list5 = object_.l10nDescMap;
            if (list5 == null) {
               list5 = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry>();
            }
            // The description entries are read under field 4 with the same pattern.
            int listFieldNum5 = _reader.FieldNumber;
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> list9  = list5;
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry item1 = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token3, _reader);
               list9.Add(item1);
            }  while (_reader.TryReadFieldHeader(listFieldNum5));
            continue;
          case 5:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local38 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local38, _reader);
                object_ = local38;
              }
            // Field 5 is decoded as a 64-bit value, and the beginTime flag is set so the value is
            // written again later.
            long item11 = ((long)_reader.ReadInt64());
            object_.beginTime = item11;
            object_.beginTimeSpecified = true;
            continue;
          case 6:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local39 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local39, _reader);
                object_ = local39;
              }
            // Field 6 is handled the same way for endTime.
            long item12 = ((long)_reader.ReadInt64());
            object_.endTime = item12;
            object_.endTimeSpecified = true;
            continue;
          case 12:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local32 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local32, _reader);
                object_ = local32;
              }
            System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf> list7;
            list7 = object_.rules;
            if (list7 == null) {
               list7 = new System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf>();
            }
            // Field 12 entries are each read into a new PBActivityRuleConf and collected until a
            // header with a different number appears.
            int listFieldNum7 = _reader.FieldNumber;
            do
            { System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf> list8  = list7;
                ProtoBuf.SubItemToken token41 = ProtoBuf.ProtoReader.StartSubItem(_reader);
               global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf item2 = DataModelSerializer.Read((global::com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf)null, _reader);
               ProtoBuf.ProtoReader.EndSubItem(token41, _reader);
               list8.Add(item2);
            }  while (_reader.TryReadFieldHeader(listFieldNum7));
            continue;
          case 13:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local33 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local33, _reader);
                object_ = local33;
              }
            // The varint is read as a bool and the flag is raised, so a false value sent on the
            // wire is also kept as present.
            bool item13 = _reader.ReadBoolean();
            object_.isValid = item13;
            object_.isValidSpecified = true;
            continue;
          // Field numbers 7 to 11, and any number not matched above, are stored as extension data
          // rather than rejected.
          default:
            if ((object_ == null))
              {
                global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local34 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
                ProtoBuf.ProtoReader.NoteObject(local34, _reader);
                object_ = local34;
              }
            _reader.AppendExtensionData((global::ProtoBuf.IExtensible)object_);
            continue;
        }
      }
      // An empty input still gives a new PBActivityConf with every Specified flag at its default.
      if ((object_ == null))
        {
          global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf local1 = new global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf();
          ProtoBuf.ProtoReader.NoteObject(local1, _reader);
          object_ = local1;
        }
      return object_;
    }
    /// <summary>
    /// Writes a PBActivityType enum value as a varint on field 1, accepting only the 17 values from
    /// 1001 through 1017.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType value, global::ProtoBuf.ProtoWriter dest)
    {
      // The header is written before the value is checked, so for an out-of-range value the header
      // is already in the output when the exception is raised.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // The switch works on the underlying int: 1001 and 1017 hit the listed cases and are
      // written, while 0 or 1018 fall through to the default case.
      switch ((int)value)
      {
        case 1001:
        case 1002:
        case 1003:
        case 1004:
        case 1005:
        case 1006:
        case 1007:
        case 1008:
        case 1009:
        case 1010:
        case 1011:
        case 1012:
        case 1013:
        case 1014:
        case 1015:
        case 1016:
        case 1017:
          // A valid value is written unchanged as its int, for example 1005 becomes the varint
          // 1005.
          ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
          break;
        default:
          // Any value outside 1001 to 1017 ends serialisation through ThrowEnumException instead
          // of writing an unknown number.
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
