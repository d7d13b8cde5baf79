/*
 * Encodes and decodes several RPC message types from the com.zenmera.highlordserver.proto.rpc
 * namespace in the protobuf wire format, as one slice of the partial DataModelSerializer type
 * model. Each type has a Write/Read pair, and overload resolution picks the pair. Write emits
 * fields in ascending field-number order and then appends unknown fields kept from an earlier
 * read. Read loops over field headers until the current message or sub-message ends. Nested
 * messages are framed with StartSubItem/EndSubItem tokens and passed to the matching overload, so
 * envelope calls recurse down through request, response and list-element types. Every Read here
 * creates its target lazily, registers it with NoteObject and never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
  public sealed partial class DataModelSerializer : TypeModel
  {


    /// <summary>
    /// Serializes the mail response: every element of mail becomes its own length-delimited field-1
    /// entry, and retained unknown fields follow. obj must not be null, because its runtime type is
    /// checked with GetType before anything is written.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse obj, ProtoWriter writer)
    {
      // Only the exact declared type is accepted, and any subclass instance is rejected through
      // ThrowUnexpectedSubtype. This method writes only the fields this type declares, so it
      // cannot speak for a subclass.
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse), ((object) obj).GetType());
      // A null list and an empty list both produce no field-1 output, so the encoded bytes cannot
      // tell the two apart.
      List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent> mail = obj.mail;
      if (mail != null)
      {
        foreach (com.zenmera.highlordserver.proto.view.PBViewMailTransferContent instance in mail)
        {
          // The list is not packed. Each element gets its own header, so a list of three mails
          // yields three separate field-1 entries, each with its own length prefix.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          // StartSubItem opens a length-prefixed region and EndSubItem closes it after the nested
          // Write returns. Each token must be closed exactly once, around exactly one nested
          // message.
          SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
          DataModelSerializer.Write(instance, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Re-emits fields that an earlier Read kept through reader.AppendExtensionData because it
      // did not recognise them, so they survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes a mail response into obj, or into a new instance when obj is null. The result is
    /// never null.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse obj, ProtoReader reader)
    {
      int num1;
      // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which ends
      // the loop. In a nested call, that boundary is the one opened by the caller's StartSubItem.
      while ((num1 = reader.ReadFieldHeader()) > 0)
      {
        if (num1 == 1)
        {
          // The target is created only when the first field arrives. NoteObject then registers it
          // with the reader before any of its fields are filled.
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse pbResponse;
            ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse()), reader);
          }
          List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent> mail = obj.mail;
          if (mail == null)
            mail = new List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent>();
          // Keeps the current field number so the inner loop can take a run of consecutive field-1
          // entries without going back through the outer loop.
          int num2 = reader.FieldNumber;
          // TryReadFieldHeader consumes the next header only when it carries the same field
          // number. Any other header stays unread, and the outer while loop dispatches it next.
          do
          {
            List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent> transferContentList = mail;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            // Passing null means no existing element is merged into, so each entry is decoded on
            // its own.
            com.zenmera.highlordserver.proto.view.PBViewMailTransferContent pbViewMailTransferContent = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            transferContentList.Add(pbViewMailTransferContent);
          }
          while (reader.TryReadFieldHeader(num2));
        }
        else
        {
          // Every field number other than 1 is stored on obj as extension data instead of being
          // skipped. This is what lets Write emit it again later.
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse pbResponse;
            ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse()), reader);
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      // When the input is empty the loop body never runs. This check still produces a
      // default-valued instance, so a null obj is never returned.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse pbResponse;
        ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes the month-card reward envelope. request is field 1, commonRequest field 2, response
    /// field 3 and commonResponse field 4, each as a length-delimited sub-message that is left out
    /// when null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage), ((object) obj).GetType());
      com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest request = obj.request;
      // One token variable serves all four sub-items. That works because each StartSubItem is
      // closed by its EndSubItem before the next one opens.
      SubItemToken token1;
      if (request != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) request, writer);
        DataModelSerializer.Write(request, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
      if (commonRequest != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) commonRequest, writer);
        DataModelSerializer.Write(commonRequest, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      // A null response is simply absent from the output. On the reading side, obj.response is
      // then left as it was rather than set to null.
      com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse response = obj.response;
      if (response != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) response, writer);
        DataModelSerializer.Write(response, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
      if (commonResponse != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) commonResponse, writer);
        DataModelSerializer.Write(commonResponse, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes the envelope by switching on field number. Fields 1 to 4 go to the nested Read
    /// overloads, and every other number is kept as extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage Read(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        SubItemToken token;
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
              ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
            }
            // The current request, possibly null, is passed into the nested Read. A second field-1
            // entry in the same stream therefore updates the existing request instead of replacing
            // it; for example, two entries carrying activityId 3 and then 7 leave one request with
            // activityId 7.
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest1 = obj.request;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest2 = DataModelSerializer.Read(pbRequest1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest3 = pbRequest2;
            // Only a non-null result is stored, so this step never clears a request that was
            // already set.
            if (pbRequest3 != null)
            {
              obj.request = pbRequest3;
              continue;
            }
            continue;
          case 2:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
              ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
            }
            // The existing commonRequest is handed to its Read overload in the same way as field
            // 1, and the result is stored only when it is not null.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest1 = obj.commonRequest;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest = DataModelSerializer.Read(commonRequest1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest2 = pbCommonRequest;
            if (commonRequest2 != null)
            {
              obj.commonRequest = commonRequest2;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
              ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
            }
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse1 = obj.response;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse2 = DataModelSerializer.Read(pbResponse1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse3 = pbResponse2;
            if (pbResponse3 != null)
            {
              obj.response = pbResponse3;
              continue;
            }
            continue;
          case 4:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
              ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse1 = obj.commonResponse;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse = DataModelSerializer.Read(commonResponse1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse2 = pbCommonResponse;
            if (commonResponse2 != null)
            {
              obj.commonResponse = commonResponse2;
              continue;
            }
            continue;
          // Unrecognised numbers, for example a field 5, are copied onto obj as raw extension data
          // so that Write can reproduce them unchanged.
          default:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
              ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // This covers an empty sub-message: the caller still receives an empty envelope rather than
      // null.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage cardRewardMessage;
        ProtoReader.NoteObject((object) (obj = cardRewardMessage = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes activityId as field 1 unconditionally, with no Specified flag. A value of 0 is still
    /// emitted as the two bytes 0x08 0x00, where 0x08 is (1 &lt;&lt; 3) | 0 for field 1 with varint
    /// wire type.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest), ((object) obj).GetType());
      int activityId = obj.activityId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Varint length grows with magnitude. 5 takes one byte and 300 takes two, while a negative
      // int32 is sign-extended to 64 bits and takes ten bytes.
      ProtoWriter.WriteInt32(activityId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes a month-card request. If field 1 occurs more than once, each occurrence overwrites
    /// activityId, so the last value wins.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest;
            ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest()), reader);
          }
          int int32 = reader.ReadInt32();
          obj.activityId = int32;
        }
        else
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest;
            ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest()), reader);
          }
          // Unknown fields are kept on obj, so the Write above can re-emit them after activityId.
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      // An empty sub-message still yields a request whose activityId is left at its default.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest pbRequest;
        ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes the reward list as repeated field 1, one length-delimited PBViewReward per element in
    /// list order. The retained unknown fields come after the list.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse), ((object) obj).GetType());
      List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = obj.reward;
      if (reward != null)
      {
        foreach (com.zenmera.highlordserver.proto.view.PBViewReward instance in reward)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
          DataModelSerializer.Write(instance, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes a month-card response by taking runs of field-1 reward entries and keeping all other
    /// fields as extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse obj, ProtoReader reader)
    {
      int num1;
      while ((num1 = reader.ReadFieldHeader()) > 0)
      {
        if (num1 == 1)
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse;
            ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse()), reader);
          }
          List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = obj.reward;
          if (reward == null)
            reward = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
          // Consecutive field-1 entries are drained in one inner loop. If another field number
          // interrupts the run, the outer loop re-enters this branch when field 1 appears again.
          int num2 = reader.FieldNumber;
          do
          {
            List<com.zenmera.highlordserver.proto.view.PBViewReward> pbViewRewardList = reward;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            // Each reward entry is read with no existing instance to merge into.
            com.zenmera.highlordserver.proto.view.PBViewReward pbViewReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewReward) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            pbViewRewardList.Add(pbViewReward);
          }
          while (reader.TryReadFieldHeader(num2));
        }
        else
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse;
            ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse()), reader);
          }
          // Non-reward fields are kept as extension data so that Write can append them after the
          // rewards.
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse pbResponse;
        ProtoReader.NoteObject((object) (obj = pbResponse = new com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes the move-building envelope with the same numbering as the month-card envelope:
    /// request 1, commonRequest 2, response 3, commonResponse 4. Each is a length-delimited
    /// sub-message that is skipped when null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage), ((object) obj).GetType());
      com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest request = obj.request;
      SubItemToken token1;
      if (request != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) request, writer);
        DataModelSerializer.Write(request, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
      if (commonRequest != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) commonRequest, writer);
        DataModelSerializer.Write(commonRequest, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      // The nested Write for the response type is a separate overload, and it is reached only when
      // response is not null.
      com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse response = obj.response;
      if (response != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) response, writer);
        DataModelSerializer.Write(response, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
      if (commonResponse != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        token1 = ProtoWriter.StartSubItem((object) commonResponse, writer);
        DataModelSerializer.Write(commonResponse, writer);
        ProtoWriter.EndSubItem(token1, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes the move-building envelope. Each of fields 1 to 4 hands the object already on obj to
    /// its nested Read, and stores the result only when it is not null.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        SubItemToken token;
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
              ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
            }
            // The existing request is passed in, so a repeated field-1 entry is decoded onto the
            // same PBRequest instance rather than a new one.
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest1 = obj.request;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest2 = DataModelSerializer.Read(pbRequest1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest3 = pbRequest2;
            if (pbRequest3 != null)
            {
              obj.request = pbRequest3;
              continue;
            }
            continue;
          case 2:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
              ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest1 = obj.commonRequest;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest = DataModelSerializer.Read(commonRequest1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest2 = pbCommonRequest;
            if (commonRequest2 != null)
            {
              obj.commonRequest = commonRequest2;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
              ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
            }
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse pbResponse1 = obj.response;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse pbResponse2 = DataModelSerializer.Read(pbResponse1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse pbResponse3 = pbResponse2;
            if (pbResponse3 != null)
            {
              obj.response = pbResponse3;
              continue;
            }
            continue;
          case 4:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
              ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse1 = obj.commonResponse;
            token = ProtoReader.StartSubItem(reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse = DataModelSerializer.Read(commonResponse1, reader);
            ProtoReader.EndSubItem(token, reader);
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse2 = pbCommonResponse;
            if (commonResponse2 != null)
            {
              obj.commonResponse = commonResponse2;
              continue;
            }
            continue;
          // Field numbers outside 1 to 4 are kept as extension data instead of being dropped.
          default:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
              ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // Ensures a non-null envelope even when the input holds no fields at all.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage buildingMessage;
        ProtoReader.NoteObject((object) (obj = buildingMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes a single building move. Each of key, centerX and centerY is written only when its
    /// Specified flag is set, so an unset value is left out entirely rather than encoded as zero.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage), ((object) obj).GetType());
      if (obj.keySpecified)
      {
        // key is field 1 as a varint int64. For example, key 300 encodes as header 0x08 followed
        // by 0xAC 0x02.
        long key = obj.key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(key, writer);
      }
      if (obj.centerXSpecified)
      {
        float centerX = obj.centerX;
        // Fixed32 stores the float in exactly four bytes whatever its value. The header byte is (2
        // << 3) | 5 = 0x15 here, and 0x1D for centerY as field 3.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(centerX, writer);
      }
      if (obj.centerYSpecified)
      {
        float centerY = obj.centerY;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(centerY, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes a building move. Each value read also sets its Specified flag to true, so a field
    /// present in the input is written back by Write even when its value is 0.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage Read(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage;
              ProtoReader.NoteObject((object) (obj = pbMoveMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage()), reader);
            }
            // Field 1 is decoded as a varint int64, and a repeated occurrence overwrites the
            // earlier key.
            long int64 = reader.ReadInt64();
            obj.key = int64;
            obj.keySpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage;
              ProtoReader.NoteObject((object) (obj = pbMoveMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage()), reader);
            }
            // centerX and centerY are read as four-byte floats, matching the Fixed32 wire type
            // that Write uses for fields 2 and 3.
            float single1 = reader.ReadSingle();
            obj.centerX = single1;
            obj.centerXSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage;
              ProtoReader.NoteObject((object) (obj = pbMoveMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage()), reader);
            }
            float single2 = reader.ReadSingle();
            obj.centerY = single2;
            obj.centerYSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage;
              ProtoReader.NoteObject((object) (obj = pbMoveMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage()), reader);
            }
            // Any other field number is kept as extension data, and its Specified flag is left
            // untouched.
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // For an empty sub-message, the instance created here has every Specified flag false, so
      // writing it back produces no fields.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage;
        ProtoReader.NoteObject((object) (obj = pbMoveMessage = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage()), reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes the move request: each PBMoveMessage in buildings becomes one length-delimited
    /// field-1 entry, in list order. A null or empty list writes nothing for field 1.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest obj, ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest), ((object) obj).GetType());
      List<com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage> buildings = obj.buildings;
      if (buildings != null)
      {
        foreach (com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage instance in buildings)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
          // The element overload writes only the coordinates and key whose Specified flags are
          // set, so entries in this list can differ in length.
          DataModelSerializer.Write(instance, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
    /// <summary>
    /// Decodes a move request by draining runs of field-1 building entries and keeping every other
    /// field as extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest obj, ProtoReader reader)
    {
      int num1;
      while ((num1 = reader.ReadFieldHeader()) > 0)
      {
        if (num1 == 1)
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest;
            ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest()), reader);
          }
          List<com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage> MoveBuildings = obj.buildings;
          if (MoveBuildings == null)
            MoveBuildings = new List<com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage>();
          // Consecutive building entries are read in one pass. The run ends as soon as the next
          // header carries a different field number or the sub-item ends.
          int num2 = reader.FieldNumber;
          do
          {
            List<com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage> buildings = MoveBuildings;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            // Passing null gives each building entry its own PBMoveMessage, whose Specified flags
            // reflect only the fields present in that entry.
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage pbMoveMessage = DataModelSerializer.Read((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            buildings.Add(pbMoveMessage);
          }
          while (reader.TryReadFieldHeader(num2));
        }
        else
        {
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest;
            ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest()), reader);
          }
          // Unrecognised fields are kept on obj so that Write can append them after the buildings.
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      // Guarantees a non-null request even when the sub-message is empty.
      if (obj == null)
      {
        com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest pbRequest;
        ProtoReader.NoteObject((object) (obj = pbRequest = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest()), reader);
      }
      return obj;
    }

  }
}
