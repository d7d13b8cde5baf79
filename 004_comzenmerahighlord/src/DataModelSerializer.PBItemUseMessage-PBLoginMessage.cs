/*
 * Converts several RPC message types between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static Read/Write overload pairs on the partial
 * serializer model. Each outer message (layout-army, level-up-bag, login) carries request, common
 * request, response and common response as sub-messages in fields 1 to 4. Its Write and Read call
 * the overloads for those nested types, chosen by the C# compiler from each field's declared type.
 * Writers open a length-prefixed sub-item before recursing and close it after, and readers mirror
 * that with StartSubItem/EndSubItem, so every Start must be matched by its own End. Readers create
 * the target lazily, register it with NoteObject, and route unknown field numbers into extension
 * data, which writers append back after the known fields.
 */
namespace com.zenmera.highlord
{
  public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads an item-use response whose only known field, 1, is a repeated reward sub-message;
    /// every other field number is kept as extension data. Passing null as instance makes the
    /// method build a new response; otherwise fields are read into the given one.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends the
      // loop; any positive value is a field number to dispatch on.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The object is created only when the first field arrives, and NoteObject registers it
            // with the reader right away, before any nested reads run.
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            // Rewards are added to the response's existing list when it has one, so reading into a
            // populated instance appends rather than replaces; otherwise elements go into a fresh
            // list.
            var tmp0 = instance.generateRewards ?? new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
            // The field number is kept so the do/while below can consume consecutive headers with
            // the same number and read a run of repeated entries in one pass; for example, three
            // back-to-back field-1 rewards become three Add calls before control returns to the
            // outer loop.
            int num = reader.FieldNumber;
            do
            {
              var tmp1 = tmp0;
              // Each reward is length-prefixed: StartSubItem limits the reader to that element's
              // bytes and returns a token that EndSubItem needs to restore the outer limit, so
              // these two calls must stay paired around the nested Read.
              var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // A null instance is passed, so each element is a newly built reward rather than a
              // merge into the previous one.
              var tmp3 = Read(default(global::com.zenmera.highlordserver.proto.view.PBViewReward), reader);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp2, reader);
              tmp1.Add(tmp3);
            } while (reader.TryReadFieldHeader(num));
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            // Unknown field numbers are not dropped: AppendExtensionData stores their raw bytes on
            // the instance so a later Write can emit them again.
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // An empty message (zero bytes, so the loop never runs) still yields a non-null, registered
      // instance rather than null.
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// Writes the layout-army envelope as up to four length-delimited sub-messages in ascending
    /// field order 1 to 4, skipping any that is null, then appends stored unknown fields.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage instance, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact declared type is accepted; a derived runtime type makes
      // ThrowUnexpectedSubtype throw before any bytes are written.
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage), ((object)instance).GetType());
    var tmp2 = instance.request;
      // A null sub-message is omitted entirely, header included, so a reader sees no field 1 at
      // all.
      if(tmp2 != null)
      {
        // WireType.String marks a length-delimited value; for field 1 the tag byte is (1 << 3) | 2
        // = 0x0A, and field 4 below gives (4 << 3) | 2 = 0x22.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves the length prefix for the nested message, and the token it returns
        // lets EndSubItem fill in the real length once the recursive Write is done; the overload
        // called is the one for the request's declared type.
        var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
        Write(tmp2, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
      }
      var tmp4 = instance.commonRequest;
      if(tmp4 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        var tmp5 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
        Write(tmp4, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp5, writer);
      }
      var tmp6 = instance.response;
      if(tmp6 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        var tmp7 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp6, writer);
        Write(tmp6, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp7, writer);
      }
      var tmp8 = instance.commonResponse;
      if(tmp8 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        var tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp8, writer);
        Write(tmp8, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, writer);
      }
      // Extension data is written last, so unknown fields captured on read are re-emitted after
      // fields 1 to 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads the layout-army envelope; fields may arrive in any order or more than once, and each
    /// known field is merged into the instance's current sub-message.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The current request is handed to the nested Read, so a second field-1 occurrence
            // merges into the first object instead of replacing it.
            var tmp2 = Read(instance.request, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
            // The PBRequest Read below never returns null, so this assignment always runs for
            // field 1 and keeps the property pointing at the merged object.
            if(tmp2 != null)instance.request = tmp2;
            break;
          case 2:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // commonRequest goes through the overload for its own declared type and follows the
            // same merge-then-assign pattern as field 1.
            var tmp4 = Read(instance.commonRequest, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
            if(tmp4 != null)instance.commonRequest = tmp4;
            break;
          case 3:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Field 3 reads into the existing response; the PBResponse Read below also never
            // returns null, so even an empty sub-message installs a response object.
            var tmp6 = Read(instance.response, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, reader);
            if(tmp6 != null)instance.response = tmp6;
            break;
          case 4:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp8 = Read(instance.commonResponse, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
            if(tmp8 != null)instance.commonResponse = tmp8;
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            // Any field number outside 1 to 4 lands here and is preserved as extension data.
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // Reached with a null instance only when the input held no fields at all.
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// Writes a layout request whose single known field 1 is the layout sub-message; a null layout
    /// writes nothing but extension data.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest instance, global::ProtoBuf.ProtoWriter writer)
    {
      // The same exact-type check as the envelope writer, applied to the nested request.
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest), ((object)instance).GetType());
    var tmp2 = instance.layout;
      if(tmp2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
        Write(tmp2, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads a layout request, merging field 1 into the existing layout object when the instance
    /// already has one.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing instance.layout lets repeated field-1 payloads accumulate into one layout.
            var tmp2 = Read(instance.layout, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
            if(tmp2 != null)instance.layout = tmp2;
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// The layout response has no known fields: writing it emits only the extension data stored on
    /// it, so a response with none serializes to zero bytes.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse instance, global::ProtoBuf.ProtoWriter writer)
    {
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse), ((object)instance).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Every field of a layout response is unknown to this model, so all of them are kept as
    /// extension data through the default branch.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // Zero-length input produces a fresh registered instance here.
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// Writes the level-up-bag envelope in the same four-field layout as the layout-army one:
    /// request, common request, response and common response in fields 1 to 4, each only when
    /// non-null.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage instance, global::ProtoBuf.ProtoWriter writer)
    {
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage), ((object)instance).GetType());
    var tmp2 = instance.request;
      if(tmp2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
        Write(tmp2, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
      }
      var tmp4 = instance.commonRequest;
      if(tmp4 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        var tmp5 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
        Write(tmp4, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp5, writer);
      }
      var tmp6 = instance.response;
      if(tmp6 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        var tmp7 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp6, writer);
        Write(tmp6, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp7, writer);
      }
      var tmp8 = instance.commonResponse;
      if(tmp8 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        var tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp8, writer);
        Write(tmp8, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads the level-up-bag envelope field by field, merging each known sub-message into what the
    /// instance already holds and storing unknown fields as extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The existing request is passed in so that repeated field-1 data merges into it; the
            // PBRequest Read below never returns null.
            var tmp2 = Read(instance.request, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
            if(tmp2 != null)instance.request = tmp2;
            break;
          case 2:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp4 = Read(instance.commonRequest, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
            if(tmp4 != null)instance.commonRequest = tmp4;
            break;
          case 3:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp6 = Read(instance.response, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, reader);
            if(tmp6 != null)instance.response = tmp6;
            break;
          case 4:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp8 = Read(instance.commonResponse, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
            if(tmp8 != null)instance.commonResponse = tmp8;
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// Writes the bag request's level as a varint in field 1, followed by any stored extension
    /// data.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest instance, global::ProtoBuf.ProtoWriter writer)
    {
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest), ((object)instance).GetType());
      int tmp2 = default(int);
      tmp2 = instance.level;
        // The level is written unconditionally, even when it is 0, so field 1 always appears; for
        // level 5 the output is the tag 0x08, from (1 << 3) | 0, followed by the byte 0x05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 uses plain varint rather than zigzag encoding, so a negative level is
        // sign-extended to 64 bits and takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads the bag request, where level is the only known field.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // If field 1 occurs several times, each occurrence overwrites level, so the last value
            // in the stream wins; with no field 1, level keeps whatever value the instance already
            // had.
            var tmp0 = reader.ReadInt32();instance.level = tmp0;
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// The bag response carries no known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse instance, global::ProtoBuf.ProtoWriter writer)
    {
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse), ((object)instance).GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads the bag response, passing every field to extension data and returning a new instance
    /// when the input is empty.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  
    /// <summary>
    /// Writes the login envelope in the same shape as the other two envelopes: fields 1 to 4 as
    /// length-delimited sub-messages, with null ones omitted.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage instance, global::ProtoBuf.ProtoWriter writer)
    {
      if(((object)instance).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage), ((object)instance).GetType());
    var tmp2 = instance.request;
      if(tmp2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
        Write(tmp2, writer);
        // EndSubItem must receive the token from its own StartSubItem; exchanging tokens between
        // these blocks would corrupt the length prefixes.
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, writer);
      }
      var tmp4 = instance.commonRequest;
      if(tmp4 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        var tmp5 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
        Write(tmp4, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp5, writer);
      }
      var tmp6 = instance.response;
      if(tmp6 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        var tmp7 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp6, writer);
        Write(tmp6, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp7, writer);
      }
      var tmp8 = instance.commonResponse;
      if(tmp8 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        var tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp8, writer);
        Write(tmp8, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, writer);
      }
      // Unknown fields kept from an earlier read of this login message follow field 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  
    /// <summary>
    /// Reads the login envelope; the switch dispatches on field number, so fields may arrive in any
    /// order.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage instance, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The login request's nested Read receives the current request, so repeated field-1
            // data merges into it.
            var tmp2 = Read(instance.request, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
            if(tmp2 != null)instance.request = tmp2;
            break;
          case 2:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp4 = Read(instance.commonRequest, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
            if(tmp4 != null)instance.commonRequest = tmp4;
            break;
          case 3:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Field 3 merges into the current login response in the same way; the result is
            // assigned only when non-null.
            var tmp6 = Read(instance.response, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, reader);
            if(tmp6 != null)instance.response = tmp6;
            break;
          case 4:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            var tmp8 = Read(instance.commonResponse, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
            if(tmp8 != null)instance.commonResponse = tmp8;
            break;
          default:
            if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            
            // Field numbers beyond 4 are retained as extension data on the login message.
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // Guarantees a non-null return when the login message was empty.
      if(instance == null){ instance = new global::com.zenmera.highlordserver.proto.rpc.PBLoginMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      
      return instance;
    }
  }
  
}
