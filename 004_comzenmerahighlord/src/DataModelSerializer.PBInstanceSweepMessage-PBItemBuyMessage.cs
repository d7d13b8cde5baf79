/*
 * Converts a set of RPC message objects to and from the protobuf wire format by hand, through
 * protobuf-net's ProtoWriter and ProtoReader. The messages are a sweep request, response and
 * reward, an invite-friend envelope with its request and response, and an item-buy envelope with
 * its request. Each Write overload checks the exact runtime type and emits the known fields in
 * ascending field-number order, wrapping nested messages in length-prefixed sub-items. It ends by
 * appending any stored extension data. Each Read overload loops over field headers, creating the
 * target object lazily and registering it with NoteObject, and recurses into the matching overload
 * for nested messages. Fields it does not recognise are kept as extension data so they survive a
 * later Write.
 */
using System.Collections.Generic;

namespace com.zenmera.highlord
{
  public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes fields 1 to 3 as varint int32 values into levelId, difficulty and count. When
    /// instance is null, a new object is created on the first header; otherwise the passed object
    /// is filled in place, which is how protobuf merge semantics reach this method.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
      // loop. Example header bytes: 0x08 is field 1 varint, 0x10 is field 2 and 0x18 is field 3,
      // each computed as (field << 3) | wiretype.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            // The object is created here rather than before the loop so a caller-supplied instance
            // is reused, and NoteObject runs once for each newly created object.
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // levelId has no Specified flag here, so a decoded 0 cannot be told apart from a
            // message that omitted field 1.
            instance.levelId = reader.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.difficulty = reader.ReadInt32();
            // Setting the flag records that field 2 was present on the wire, so an explicit 0 is
            // kept distinct from an absent difficulty.
            instance.difficultySpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.count = reader.ReadInt32();
            instance.countSpecified = true;
            continue;
          // Unknown field numbers are not skipped but stored on the object through IExtensible, so
          // the matching Write can emit them again unchanged.
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // Input with no fields at all, such as a zero-length sub-message, still yields a new
      // registered object, so this method never returns null.
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes every entry of result as field 1 and then every entry of extraReward as field 2, each
    /// as its own length-delimited sub-message, followed by extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
    {
      // The check compares exact types, so a subclass instance is rejected. obj must be non-null,
      // since calling GetType on null throws a NullReferenceException.
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse), ((object) obj).GetType());
      // A null list and an empty list both write nothing. Entries are repeated, not packed: three
      // rewards produce three separate field-1 records, each with its own header.
      if (obj.result != null)
      {
        foreach (com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward pBSweepReward in obj.result)
        {
          // Field 1 with the length-delimited wire type gives the header byte (1 << 3) | 2 = 0x0A.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-prefixed scope. EndSubItem must receive this same token
          // after the nested Write so the length is filled in, and scopes must close in reverse
          // order of opening.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) pBSweepReward, writer);
          com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward obj1 = pBSweepReward;
          // This recurses into the PBSweepReward overload, which writes its own reward list inside
          // this sub-item.
          DataModelSerializer.Write(obj1, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (obj.extraReward != null)
      {
        foreach (com.zenmera.highlordserver.proto.view.PBViewReward pbViewReward in obj.extraReward)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) pbViewReward, writer);
          com.zenmera.highlordserver.proto.view.PBViewReward obj2 = pbViewReward;
          DataModelSerializer.Write(obj2, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Extension data goes after the known fields, so unknown fields captured by Read are
      // re-emitted at the end of the message.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes repeated field 1 as PBSweepReward sub-messages and repeated field 2 as PBViewReward
    /// sub-messages. Unknown fields go to extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            List<com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward> pBSweepRewardList1 = instance.result;
            if (pBSweepRewardList1 == null)
              pBSweepRewardList1 = new
            List<com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward>();
            // The current field number is saved so the do/while below keeps consuming adjacent
            // entries of the same repeated field without going back through the outer switch.
            int org1 = reader.FieldNumber;
            do
            {
              // The sub-item scope limits the nested Read to this entry's length prefix, so the
              // inner header loop returns 0 at the entry's end instead of reading on into this
              // message's later fields.
              ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the nested Read build a fresh object for every entry rather
              // than merging entries together.
              com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward sweepReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token1, reader);
              pBSweepRewardList1.Add(sweepReward);
            }
            while (reader.TryReadFieldHeader(org1));
            continue;
          case 2:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            List<com.zenmera.highlordserver.proto.view.PBViewReward> pbViewRewardList1 = instance.extraReward;
            if (pbViewRewardList1 == null)
              pbViewRewardList1 = new
            List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            // Field 2 uses the same adjacent-run pattern with PBViewReward entries, and its own
            // saved number keeps the two runs separate.
            int org2 = reader.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
              com.zenmera.highlordserver.proto.view.PBViewReward viewReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewReward) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token2, reader);
              pbViewRewardList1.Add(viewReward);
            }
            while (reader.TryReadFieldHeader(org2));
            continue;
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes each entry of reward as a repeated length-delimited field 1 and then appends
    /// extension data. A null list writes only the extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward), ((object) obj).GetType());
      if (obj.reward != null)
      {
        foreach (com.zenmera.highlordserver.proto.view.PBViewReward pbViewReward in obj.reward)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) pbViewReward, writer);
          com.zenmera.highlordserver.proto.view.PBViewReward obj1 = pbViewReward;
          DataModelSerializer.Write(obj1, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 as PBViewReward sub-messages, in runs of adjacent entries, and sends
    /// every other field number to extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward Read(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            List<com.zenmera.highlordserver.proto.view.PBViewReward> pbViewRewardList = instance.reward;
            if (pbViewRewardList == null)
              pbViewRewardList = new
            List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            // The saved number bounds the run: the loop stops at the first header with a different
            // field number or at the end of this sub-item.
            int org = reader.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              com.zenmera.highlordserver.proto.view.PBViewReward viewReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewReward) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              pbViewRewardList.Add(viewReward);
            }
            while (reader.TryReadFieldHeader(org));
            continue;
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes the envelope's four optional sub-messages: request as field 1, commonRequest as field
    /// 2, response as field 3 and commonResponse as field 4. A null member is simply left out, so
    /// an envelope can carry any combination of the four.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage), ((object) obj).GetType());
      if (obj.request != null)
      {
        // The header bytes for fields 1 to 4 are 0x0A, 0x12, 0x1A and 0x22. Writing in ascending
        // order matches the order a reader expects, though protobuf readers accept any order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.request, writer);
        com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest obj1 = obj.request;
        DataModelSerializer.Write(obj1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.commonRequest != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.commonRequest, writer);
        com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj2 = obj.commonRequest;
        DataModelSerializer.Write(obj2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.response != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.response, writer);
        com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse obj3 = obj.response;
        DataModelSerializer.Write(obj3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.commonResponse != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.commonResponse, writer);
        com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj4 = obj.commonResponse;
        DataModelSerializer.Write(obj4, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// Reads the four envelope fields, recursing into the matching Read overload for each. Unknown
    /// fields become extension data, and the method returns a non-null envelope even for empty
    /// input.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage Read(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Each nested Read runs inside its own sub-item scope, which stops it at the length
            // prefix, and EndSubItem checks that the nested reader finished exactly at that
            // boundary.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
            // The existing request is passed in, so a second field 1 in the same message merges
            // into the first object instead of replacing it. The first time, it is null and a new
            // object is created.
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest request = DataModelSerializer.Read(instance.request, reader);
            ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            // The PBInviteFriendMessage.PBRequest overload always returns an object, so for this
            // field the assignment always happens. The check matters only as a guard around the
            // other overloads.
            if (request != null)
              instance.request = request;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
            // commonRequest is merged the same way, through the PBCommonRequest overload, which
            // lives elsewhere in this partial class.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = DataModelSerializer.Read(instance.commonRequest, reader);
            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            if (commonRequest != null)
              instance.commonRequest = commonRequest;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse response = DataModelSerializer.Read(instance.response, reader);
            ProtoBuf.ProtoReader.EndSubItem(token3, reader);
            if (response != null)
              instance.response = response;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = DataModelSerializer.Read(instance.commonResponse, reader);
            ProtoBuf.ProtoReader.EndSubItem(token4, reader);
            if (commonResponse != null)
              instance.commonResponse = commonResponse;
            continue;
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes friendId as a varint int64 in field 1, only when friendIdSpecified is set. For
    /// example, 300 encodes as 0x08 0xAC 0x02, and a negative value takes ten varint bytes.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest), ((object) obj).GetType());
      if (obj.friendIdSpecified)
      {
        long friendId = obj.friendId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(friendId, writer);
      }
      // Even with no friendId, the extension data is still written, so a request read from newer
      // input keeps its unknown fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// Reads field 1 as an int64 into friendId and marks it specified, so a later Write reproduces
    /// it even when the value is 0. Every other field number goes to extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.friendId = reader.ReadInt64();
            instance.friendIdSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// The response has no known fields, so its encoding consists only of whatever extension data
    /// it carries. A response read and written back reproduces those fields.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse), ((object) obj).GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// With no known fields, there is no switch: every header, whatever its number, is handed to
    /// extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        // The object is created on the first header, so AppendExtensionData always has a target.
        // An empty body falls through to the creation after the loop instead.
        if (instance == null)
        {
          instance = new
        com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse();
          ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes the item-buy envelope with the same layout as the invite envelope: request,
    /// commonRequest, response and commonResponse as length-delimited fields 1 to 4, skipping null
    /// members.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage), ((object) obj).GetType());
      if (obj.request != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // The sub-item token is scoped to each if-block, so every nested message gets its own
        // length prefix closed before the next field header is written.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.request, writer);
        com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest obj1 = obj.request;
        DataModelSerializer.Write(obj1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.commonRequest != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.commonRequest, writer);
        com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj2 = obj.commonRequest;
        DataModelSerializer.Write(obj2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.response != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.response, writer);
        com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse obj3 = obj.response;
        DataModelSerializer.Write(obj3, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.commonResponse != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj.commonResponse, writer);
        com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj4 = obj.commonResponse;
        DataModelSerializer.Write(obj4, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
    /// <summary>
    /// Reads the item-buy envelope fields 1 to 4 as nested sub-messages, merging repeated
    /// occurrences into the existing member objects. All other fields are kept as extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage Read(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage instance, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing instance.request lets a repeated field 1 merge into the already decoded
            // request, following the protobuf rule that a repeated non-list message field is
            // merged.
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest request = DataModelSerializer.Read(instance.request, reader);
            ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            if (request != null)
              instance.request = request;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = DataModelSerializer.Read(instance.commonRequest, reader);
            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            if (commonRequest != null)
              instance.commonRequest = commonRequest;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
            // The response sub-message is decoded through the PBItemBuyMessage.PBResponse overload
            // inside its own length-bounded scope.
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse response = DataModelSerializer.Read(instance.response, reader);
            ProtoBuf.ProtoReader.EndSubItem(token3, reader);
            if (response != null)
              instance.response = response;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = DataModelSerializer.Read(instance.commonResponse, reader);
            ProtoBuf.ProtoReader.EndSubItem(token4, reader);
            if (commonResponse != null)
              instance.commonResponse = commonResponse;
            continue;
          default:
            if (instance == null)
            {
              instance = new
            com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new
      com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes gid as field 1 every time, then buyCount, level and targetId as fields 2 to 4, each
    /// only when its Specified flag is set, followed by extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest obj, ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest), ((object) obj).GetType());
      // gid has no Specified flag, so it is written even when it is 0. For example, gid 5 encodes
      // as 0x08 0x05, and a negative gid takes ten varint bytes.
      int gid = obj.gid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
      // Fields whose flag is false are omitted entirely, so a reader sees them as absent rather
      // than as 0.
      if (obj.buyCountSpecified)
      {
        int buyCount = obj.buyCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(buyCount, writer);
      }
      if (obj.levelSpecified)
      {
        int level = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      // targetId is an int64 in field 4, with header byte 0x20. A value above the int32 range,
      // such as 5000000000, still fits because WriteInt64 uses the full 64-bit varint.
      if (obj.targetIdSpecified)
      {
        long targetId = obj.targetId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(targetId, writer);
      }
      // Extension data goes after field 4, so unknown fields captured by an earlier Read are
      // written back at the end of the request.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
  }
}
