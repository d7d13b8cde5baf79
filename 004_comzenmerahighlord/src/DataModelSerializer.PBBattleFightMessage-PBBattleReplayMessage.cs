/*
 * Converts battle-fight and battle-replay RPC messages, each with nested request and response
 * parts, to and from the protobuf wire format. Every message type has a Write and a Read overload,
 * and the outer messages call the overloads for their nested parts. Each Write first rejects any
 * subclass of the expected type, then emits only the fields that are set, then appends retained
 * unknown fields. Each Read merges fields into the object passed in, or into one it creates on the
 * first field. Fields the switch does not handle are kept on the instance, so the next Write emits
 * them again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.zenmera.highlord{

    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Writes up to four length-delimited sub-messages in field order 1 to 4: request,
      /// commonRequest, response and commonResponse. Each one is serialized by the Write overload
      /// for its own type. A message with all four parts null writes only its retained extension
      /// data.
      /// </summary>
      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage obj, global::ProtoBuf.ProtoWriter writer) {
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage)obj;
        // Only the exact type may be written. A derived instance would carry members this method
        // never writes, so it is rejected through ThrowUnexpectedSubtype instead of losing data
        // without notice.
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage), typed.GetType());
        com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest __pbn__request = typed.request;
        // A null part is left out of the output. On the reading side, its absence leaves the
        // target field untouched.
        if(__pbn__request != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem must bracket the nested Write. The token ties the length
          // prefix of field 1 to exactly the bytes the nested Write produces. Writing outside this
          // pair, or ending it twice, would corrupt the framing of every field after it.
          global::ProtoBuf.SubItemToken __pbt__request = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__request, writer);
          Write(__pbn__request, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__request, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBCommonRequest __pbn__commonRequest = typed.commonRequest;
        if(__pbn__commonRequest != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__commonRequest, writer);
          Write(__pbn__commonRequest, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__commonRequest, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse __pbn__response = typed.response;
        if(__pbn__response != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__response = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__response, writer);
          Write(__pbn__response, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__response, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBCommonResponse __pbn__commonResponse = typed.commonResponse;
        if(__pbn__commonResponse != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__commonResponse, writer);
          Write(__pbn__commonResponse, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__commonResponse, writer);
        }
        // Unknown fields that Read stored on the instance are appended after the known fields. A
        // message received with a field number above 4 is therefore sent on unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Merges fields from the reader into obj, or into a new instance when obj is null, and
      /// returns that instance. Fields that are absent from the input keep the values obj already
      /// had.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage values = obj;

        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. The loop
        // therefore stops at the boundary that the caller's StartSubItem set up.
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              // The instance is created only when the first field arrives. Registering it with
              // NoteObject happens right after creation, before any nested reading.
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__request = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // The existing nested value is passed in, so a field that appears twice merges the
              // second occurrence into the first instead of replacing it.
              var __pbn__request = Read(values.request, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__request, reader);
              // The result is assigned back only when it is non-null. This keeps an existing
              // nested value in place.
              if(__pbn__request != null) values.request = __pbn__request;
              break;
            case 2:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__commonRequest = Read(values.commonRequest, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__commonRequest, reader);
              if(__pbn__commonRequest != null) values.commonRequest = __pbn__commonRequest;
              break;
            case 3:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__response = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__response = Read(values.response, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__response, reader);
              if(__pbn__response != null) values.response = __pbn__response;
              break;
            case 4:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__commonResponse = Read(values.commonResponse, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__commonResponse, reader);
              if(__pbn__commonResponse != null) values.commonResponse = __pbn__commonResponse;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              // Any field number other than 1 to 4 is stored as extension data on the instance
              // instead of being discarded. The Write method for this type appends it again.
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        // Input with no fields at all, such as an empty sub-item, still yields a new, registered
        // instance, so callers never receive null from this method.
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes the two army lists as repeated int32 fields 1 and 2, then the optional
        // needPowerRank flag as field 3, then any retained extension data.
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest)obj;
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest), typed.GetType());
        System.Collections.Generic.List<int> __pbn__leftArmyData = typed.leftArmyData;
        if(__pbn__leftArmyData != null) {
          // Each element is written unpacked, with its own field header. For leftArmyData [5, 7]
          // the output is header 1, then 5, then header 1, then 7. A null or empty list writes
          // nothing.
          foreach (int val in __pbn__leftArmyData) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
          }
        }
        System.Collections.Generic.List<int> __pbn__rightArmyData = typed.rightArmyData;
        if(__pbn__rightArmyData != null) {
          foreach (int val in __pbn__rightArmyData) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
          }
        }
        // The flag is emitted only when needPowerRankSpecified is set. A false value with the flag
        // set is still written, which keeps "false" apart from "not given".
        if (typed.needPowerRankSpecified) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(typed.needPowerRank, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Reads the two repeated int lists and the flag. Each case accepts both encodings that a
      /// repeated numeric field may use on the wire.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest values = obj;

        int num;
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              System.Collections.Generic.List<int> __pbn__leftArmyData = values.leftArmyData;
              if(__pbn__leftArmyData == null) __pbn__leftArmyData = new System.Collections.Generic.List<int>();
              int num1;
              // A non-String wire type means unpacked values, one varint per header. A String wire
              // type means a packed block: one length prefix followed by back-to-back varints.
              if(reader.WireType != global::ProtoBuf.WireType.String) {
                num1 = reader.FieldNumber;
                // The current header has already been consumed, so one value is read before the
                // loop checks anything. TryReadFieldHeader consumes the next header only if it has
                // the same field number. Headers 1, 1, 2 therefore read two values here, and field
                // 2 is left for the outer switch.
                do {
                  __pbn__leftArmyData.Add(reader.ReadInt32());
                } while(reader.TryReadFieldHeader(num1));
              } else {
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // HasSubValue stays true until the packed block's length runs out. A block holding
                // the varints 3 and 4 adds 3, then 4.
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                  __pbn__leftArmyData.Add(reader.ReadInt32());
                }
                // EndSubItem restores the outer message's limit, so the outer loop resumes after
                // the packed block.
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              }
              break;
            case 2:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              System.Collections.Generic.List<int> __pbn__rightArmyData = values.rightArmyData;
              if(__pbn__rightArmyData == null) __pbn__rightArmyData = new System.Collections.Generic.List<int>();
              int num2;
              // Field 2 follows the same packed-or-unpacked rule as field 1 and collects values
              // into the list taken from rightArmyData.
              if(reader.WireType != global::ProtoBuf.WireType.String) {
                num2 = reader.FieldNumber;
                do {
                  __pbn__rightArmyData.Add(reader.ReadInt32());
                } while(reader.TryReadFieldHeader(num2));
              } else {
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                  __pbn__rightArmyData.Add(reader.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              }
              break;
            case 3:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              // Setting needPowerRankSpecified records that the field was present, so a later
              // Write emits it again, even when its value is false.
              values.needPowerRank = reader.ReadBoolean();
              values.needPowerRankSpecified = true;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes battleResult as length-delimited field 1 and playback as field 2, each through
        // its own Write overload. A null part is omitted.
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse)obj;
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse), typed.GetType());
        com.zenmera.highlordserver.proto.view.PBBattleResultMessage __pbn__battleResult = typed.battleResult;
        if(__pbn__battleResult != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__battleResult = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__battleResult, writer);
          Write(__pbn__battleResult, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__battleResult, writer);
        }
        // The playback sub-message is framed by the same StartSubItem and EndSubItem pairing as
        // field 1.
        VALRORIO.Data.PlaybackData __pbn__playback = typed.playback;
        if(__pbn__playback != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__playback = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__playback, writer);
          Write(__pbn__playback, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__playback, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Merges battleResult (field 1) and playback (field 2) into the given or newly created
      /// response. Other field numbers are kept as extension data.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse values = obj;

        int num;
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__battleResult = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__battleResult = Read(values.battleResult, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__battleResult, reader);
              // When field 1 appears more than once, the parts are merged into one object through
              // the existing battleResult reference.
              if(__pbn__battleResult != null) values.battleResult = __pbn__battleResult;
              break;
            case 2:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__playback = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__playback = Read(values.playback, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__playback, reader);
              if(__pbn__playback != null) values.playback = __pbn__playback;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage obj, global::ProtoBuf.ProtoWriter writer) {
        // Shares the layout of the battle-fight message: request, commonRequest, response and
        // commonResponse as fields 1 to 4. The request and response types are the replay-specific
        // nested ones.
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage)obj;
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage), typed.GetType());
        com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest __pbn__request = typed.request;
        if(__pbn__request != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__request = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__request, writer);
          Write(__pbn__request, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__request, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBCommonRequest __pbn__commonRequest = typed.commonRequest;
        if(__pbn__commonRequest != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__commonRequest, writer);
          Write(__pbn__commonRequest, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__commonRequest, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse __pbn__response = typed.response;
        if(__pbn__response != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__response = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__response, writer);
          Write(__pbn__response, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__response, writer);
        }
        com.zenmera.highlordserver.proto.rpc.PBCommonResponse __pbn__commonResponse = typed.commonResponse;
        if(__pbn__commonResponse != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__commonResponse, writer);
          Write(__pbn__commonResponse, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__commonResponse, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Works the same way as the fight-message Read: it creates the instance lazily, merges each
      /// nested part into its current value, and keeps unknown fields.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage Read(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage values = obj;

        int num;
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__request = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__request = Read(values.request, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__request, reader);
              if(__pbn__request != null) values.request = __pbn__request;
              break;
            case 2:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__commonRequest = Read(values.commonRequest, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__commonRequest, reader);
              if(__pbn__commonRequest != null) values.commonRequest = __pbn__commonRequest;
              break;
            case 3:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__response = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__response = Read(values.response, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__response, reader);
              if(__pbn__response != null) values.response = __pbn__response;
              break;
            case 4:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__commonResponse = Read(values.commonResponse, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__commonResponse, reader);
              if(__pbn__commonResponse != null) values.commonResponse = __pbn__commonResponse;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes only the playback sub-message as field 1, followed by any retained extension
        // data.
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest)obj;
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest), typed.GetType());
        VALRORIO.Data.PlaybackData __pbn__playback = typed.playback;
        if(__pbn__playback != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__playback = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__playback, writer);
          Write(__pbn__playback, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__playback, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Reads field 1 into playback by merging into the existing value. All other field numbers
      /// are kept as extension data.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest values = obj;

        int num;
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__playback = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__playback = Read(values.playback, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__playback, reader);
              if(__pbn__playback != null) values.playback = __pbn__playback;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }      private static void Write(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes battleResult as a sub-message in field 1, then the valid flag as a varint in
        // field 2.
        var typed = (com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse)obj;
        if(typed.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse), typed.GetType());
        com.zenmera.highlordserver.proto.view.PBBattleResultMessage __pbn__battleResult = typed.battleResult;
        if(__pbn__battleResult != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken __pbt__battleResult = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__battleResult, writer);
          Write(__pbn__battleResult, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbt__battleResult, writer);
        }
        // valid is written only when validSpecified is set. An unset flag adds nothing to the
        // output.
        if (typed.validSpecified) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(typed.valid, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)typed, writer);
      }
      /// <summary>
      /// Merges battleResult and the valid flag into the given or newly created replay response.
      /// </summary>
      private static com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader) {
        com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse values = obj;

        int num;
        while((num = reader.ReadFieldHeader()) > 0)
          switch (num)
          {
            case 1:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              var __pbo__battleResult = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var __pbn__battleResult = Read(values.battleResult, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbo__battleResult, reader);
              if(__pbn__battleResult != null) values.battleResult = __pbn__battleResult;
              break;
            case 2:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              // Marking validSpecified preserves that the flag was received, so a later Write of
              // this instance emits field 2 again, even when it is false.
              values.valid = reader.ReadBoolean();
              values.validSpecified = true;
              break;
            default:
              if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
              reader.AppendExtensionData((global::ProtoBuf.IExtensible)values);
              break;
          }
        // An input with no fields still returns a new response, with validSpecified left at its
        // default.
        if(values == null) { values = new com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(values, reader); }
        return values;
      }  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
