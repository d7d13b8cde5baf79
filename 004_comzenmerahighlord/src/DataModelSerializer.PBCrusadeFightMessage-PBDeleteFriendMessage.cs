/*
 * Converts a set of message objects to and from the protobuf wire format through paired static
 * Write and Read overloads, one pair per message type, with one type that has only a Write here.
 * Write emits each set field as a tag followed by a varint or a length-prefixed nested message,
 * and calls the matching overload for each nested message. Read loops over field headers, creates
 * its instance on the first field, and merges nested messages into objects already present.
 * Repeated integers are accepted both packed and unpacked. An enum is mapped through explicit
 * numbers, and fields with unknown numbers are kept as extension data and written back out.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::ProtoBuf;
using pbc = global::ProtoBuf.Meta;

namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
  {
      /// <summary>
      /// Writes the fight response fields in ascending number order 1 to 4. It skips null
      /// references and a bonus whose flag is clear, then appends any unknown fields kept from an
      /// earlier read.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          // Only the exact declared type is accepted. An instance of a derived class goes to
          // ThrowUnexpectedSubtype instead of being written with this layout, because no subtype
          // field is defined here.
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse), type);
          if(((global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage)instance.summary != null))
          {
              // The summary is nested under field 1 with wire type String, so its header byte is
              // 10, which is (1<<3)|2, followed by a length and the summary's own fields.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var tmp = instance.summary;
              // StartSubItem opens the length-prefixed block and returns a token, and EndSubItem
              // with that token closes it. The nested Write must run between the two, so these
              // three calls keep this order.
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          // Each reward becomes its own field-2 entry with header byte 18 and its own length
          // prefix. An empty list writes nothing, exactly as a null list does.
          if(((global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>)instance.reward != null))
          {
              foreach (var x in (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>)instance.reward)
              {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                  var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, dest);
                  Write(x, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          // The flag decides whether field 3 is written, not the value. A bonus of 0 with the flag
          // set is written as bytes 24 0, while any bonus with the flag clear is left out.
          if(instance.bonusSpecified)
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); var tmp = instance.bonus;
              global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
          }
          // Hero ids are written unpacked, one header per value, so a list holding 5 and 7 becomes
          // the bytes 32 5 32 7.
          if(((global::System.Collections.Generic.List<int>)instance.reviveHeros != null))
          {
              foreach (var x in (global::System.Collections.Generic.List<int>)instance.reviveHeros)
              {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                  global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
              }
          }
          // Unknown fields captured when this object was read are written last. A message read and
          // written again therefore keeps fields that this layout does not name.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message
      /// or sub-item. The instance may be passed in to merge into, or left null so the first field
      /// creates it.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while((fieldNumber = source.ReadFieldHeader()) > 0)
              switch (fieldNumber)
              {
                  case 1:
                      // Every branch creates the instance before touching it, because any field
                      // may arrive first while instance is still null. NoteObject registers the
                      // new object with the reader.
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
                      // The current summary is passed down, so a second field-1 entry merges into
                      // the same object. Only a non-null result replaces the field.
                      var tmp2 = instance.summary;
                      var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp = Read(tmp2, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                      if(tmp != null) instance.summary = tmp;
                      continue;
                  case 2:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
                      var list1 = instance.reward;
                      if(list1 == null)
                          list1 = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                      // Adjacent field-2 entries are read in this inner loop. TryReadFieldHeader
                      // consumes the next header only when it carries this same field number; any
                      // other header is left for the outer switch.
                      int fieldNumber0 = source.FieldNumber;
                      do
                      {
                          var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // Each entry is read starting from null, so every reward is a fresh
                          // object rather than a merge into an earlier one.
                          var tmp1 = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                          list1.Add(tmp1);
                      }
                      while (source.TryReadFieldHeader(fieldNumber0));
                      continue;
                  case 3:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
                      var tmp0 = source.ReadInt32();
                      instance.bonus = tmp0;
                      // Setting the flag here lets a later Write emit field 3 again, even when the
                      // value read was 0.
                      instance.bonusSpecified = true;
                      continue;
                  case 4:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
                      var list = instance.reviveHeros;
                      if(list == null)
                          list = new global::System.Collections.Generic.List<int>();
                      // Field 4 is accepted in two encodings. One is a packed, length-prefixed
                      // block (wire type String, header byte 34) holding varints back to back. The
                      // other is one varint per header, which is the form Write produces.
                      if(source.WireType == global::ProtoBuf.WireType.String)
                      {
                          var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // HasSubValue stays true until the packed block's length is used up. For
                          // example, the bytes 34 2 5 7 add 5 and then 7.
                          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                              list.Add(source.ReadInt32());
                          global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                      }
                      else
                      {
                          // In the unpacked form the first value's header has already been read.
                          // The loop reads that value and then keeps going while the next header
                          // is again field 4, so 32 5 32 7 adds 5 and then 7.
                          int fieldNumber1 = source.FieldNumber;
                          do
                          {
                              list.Add(source.ReadInt32());
                          }
                          while (source.TryReadFieldHeader(fieldNumber1));
                      }
                      continue;
                  default:
                      // Field numbers not handled above are kept as extension data rather than
                      // dropped, and this is what lets Write put them back.
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
                      source.AppendExtensionData(instance);
                      continue;
              }
          // When the message has no fields at all, a new empty object is still returned instead of
          // null.
          if((object)instance == null)
              global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse(), source);
          return instance;
      }
      /// <summary>
      /// Writes the result as a field-1 varint. The numbers come from this switch rather than from
      /// casting the enum: WIN is 0, LOSE is 1 and DRAW is 2. Any other enum value goes to
      /// ThrowEnumException.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType value, global::ProtoBuf.ProtoWriter dest)
      {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          switch (value)
          {
              case com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.WIN:
                  global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                  break;
              case com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.LOSE:
                  global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                  break;
              case com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.DRAW:
                  global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                  break;
              default:
                  global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                  break;
          }
      }
      /// <summary>
      /// Maps wire numbers 0, 1 and 2 back to WIN, LOSE and DRAW. A number outside that set, such
      /// as 3, goes to ThrowEnumException with the number that was read, rather than being cast.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType value, global::ProtoBuf.ProtoReader source)
      {
          int num = source.ReadInt32();
          switch (num)
          {
              case (int)0: value = com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.WIN; break;
              case (int)1: value = com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.LOSE; break;
              case (int)2: value = com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.DRAW; break;
              default: source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType), num); break;
          }
          return value;
      }
      /// <summary>
      /// Writes up to four optional sub-messages as length-prefixed fields 1 to 4, in the order
      /// request, common request, response and common response. Null members are omitted, so an
      /// object with only the two request members set carries only fields 1 and 2.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage), type);
          // The cast selects which Write overload is called, since several member types share the
          // name PBRequest or PBResponse in different enclosing types.
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest)instance.request != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var tmp = instance.request;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)instance.commonRequest != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); var tmp = instance.commonRequest;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse)instance.response != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); var tmp = instance.response;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)instance.commonResponse != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); var tmp = instance.commonResponse;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads up to four sub-messages by field number. Each one is merged into whatever object
      /// that member already holds, so a field appearing twice combines into one object instead of
      /// replacing it.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while((fieldNumber = source.ReadFieldHeader()) > 0)
              switch (fieldNumber)
              {
                  case 1:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
                      // Passing the current request lets a repeated field 1 merge into it. The
                      // null check keeps the old member if the nested Read returns nothing.
                      var tmp3 = instance.request;
                      var token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp0 = Read(tmp3, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                      if(tmp0 != null) instance.request = tmp0;
                      continue;
                  case 2:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
                      var tmp2 = instance.commonRequest;
                      var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp1 = Read(tmp2, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                      if(tmp1 != null) instance.commonRequest = tmp1;
                      continue;
                  case 3:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
                      // Same merge pattern as the other cases. A response already set on a reused
                      // instance is updated in place rather than replaced by a blank one.
                      var tmp = instance.response;
                      var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp4 = Read(tmp, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                      if(tmp4 != null) instance.response = tmp4;
                      continue;
                  case 4:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
                      var tmp5 = instance.commonResponse;
                      var token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp6 = Read(tmp5, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                      if(tmp6 != null) instance.commonResponse = tmp6;
                      continue;
                  default:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
                      source.AppendExtensionData(instance);
                      continue;
              }
          // An envelope with no fields still comes back as a new object, with all four members
          // left as they were constructed.
          if((object)instance == null)
              global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage(), source);
          return instance;
      }
      /// <summary>
      /// Writes a user as a length-prefixed field 1, when it is not null, followed by the integer
      /// list as unpacked field-2 varints.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero), type);
          if(((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)instance.user != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var tmp = instance.user;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          // Each value gets its own header byte 16, so a list holding the single value 3 is
          // written as 16 3.
          if(((global::System.Collections.Generic.List<int>)instance.heroinfo != null))
          {
              foreach (var x in (global::System.Collections.Generic.List<int>)instance.heroinfo)
              {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                  global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
              }
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads the user by merging into any existing one, and reads integers from field 2 in either
      /// packed or unpacked form. Unknown fields are kept as extension data.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while((fieldNumber = source.ReadFieldHeader()) > 0)
              switch (fieldNumber)
              {
                  case 1:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero(), source);
                      var tmp2 = instance.user;
                      var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                      var tmp = Read(tmp2, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                      if(tmp != null) instance.user = tmp;
                      continue;
                  case 2:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero(), source);
                      var list = instance.heroinfo;
                      if(list == null)
                          list = new global::System.Collections.Generic.List<int>();
                      // A packed field 2 arrives with header byte 18 and a length. For example, 18
                      // 2 3 4 adds 3 and then 4, while the unpacked 16 3 16 4 takes the else
                      // branch and gives the same values.
                      if(source.WireType == global::ProtoBuf.WireType.String)
                      {
                          var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                              list.Add(source.ReadInt32());
                          global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                      }
                      else
                      {
                          // Holds field number 2 so the loop stops at the first header carrying a
                          // different number.
                          int fieldNumber0 = source.FieldNumber;
                          do
                          {
                              list.Add(source.ReadInt32());
                          }
                          while (source.TryReadFieldHeader(fieldNumber0));
                      }
                      continue;
                  default:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero(), source);
                      source.AppendExtensionData(instance);
                      continue;
              }
          if((object)instance == null)
              global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero(), source);
          return instance;
      }
      /// <summary>
      /// This request defines no fields of its own, so only extension data is written. An empty
      /// request therefore becomes a zero-length block in its parent, which is the bytes 10 0 under
      /// field 1.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest), type);
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// With no cases in the switch, every field of the sub-item lands in the default branch and
      /// is kept as extension data.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while((fieldNumber = source.ReadFieldHeader()) > 0)
              switch (fieldNumber)
              {
                  default:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest(), source);
                      source.AppendExtensionData(instance);
                      continue;
              }
          // A zero-length block still yields a new object, so the parent's request member becomes
          // non-null even though no field was read.
          if((object)instance == null)
              global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest(), source);
          return instance;
      }
      /// <summary>
      /// Writes each list entry as its own length-prefixed field 1. The entries are written in list
      /// order, and a null entry is handed to the nested Write unchanged.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse), type);
          if(((global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero>)instance.heros != null))
          {
              foreach (var x in (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero>)instance.heros)
              {
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                  var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, dest);
                  Write(x, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads field 1 entries as nested messages, one for each occurrence. Other field numbers go
      /// to extension data.
      /// </summary>
      static com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while((fieldNumber = source.ReadFieldHeader()) > 0)
              switch (fieldNumber)
              {
                  case 1:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse(), source);
                      var list = instance.heros;
                      if(list == null)
                          list = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero>();
                      // Consecutive field-1 entries are consumed here without returning to the
                      // outer switch. A field-1 entry that comes after some other field re-enters
                      // case 1.
                      int fieldNumber0 = source.FieldNumber;
                      do
                      {
                          var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                          // Each entry is read starting from null, so every element is a new
                          // object and none merges with an earlier one.
                          var tmp = Read((global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero)null, source);
                          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                          list.Add(tmp);
                      }
                      while (source.TryReadFieldHeader(fieldNumber0));
                      continue;
                  default:
                      if((object)instance == null)
                          global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse(), source);
                      source.AppendExtensionData(instance);
                      continue;
              }
          if((object)instance == null)
              global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse(), source);
          return instance;
      }
      /// <summary>
      /// Uses the same envelope layout as the crusade friend envelope above: fields 1 to 4 hold the
      /// request, common request, response and common response as length-prefixed sub-messages.
      /// Each one is written only when it is not null.
      /// </summary>
      static void Write(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage instance, global::ProtoBuf.ProtoWriter dest)
      {
          var type = instance.GetType();
          if(type != typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage), type);
          // The cast selects the Write overload for this envelope's own nested request type, not
          // the crusade friend request that has the same simple name.
          if(((global::com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest)instance.request != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); var tmp = instance.request;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest)instance.commonRequest != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); var tmp = instance.commonRequest;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse)instance.response != null))
          {
              // The response is written through the overload for this envelope's own nested
              // response type, inside a length prefix that begins with header byte 26.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); var tmp = instance.response;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(((global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)instance.commonResponse != null))
          {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); var tmp = instance.commonResponse;
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          // Unknown fields kept from an earlier read follow the four known ones, so they are
          // carried through when the message is written again.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
  }

}

#pragma warning restore 1591, 0612, 3021
