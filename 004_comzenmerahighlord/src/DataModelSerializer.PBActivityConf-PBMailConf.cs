/*
 * Hand-written protobuf-net serialization for activity and mail configuration messages, kept as
 * static Read/Write overload pairs inside a TypeModel subclass. Each Write checks that the
 * object's runtime type is exactly the expected type. It then emits a field only when its
 * Specified flag is set (strings must also be non-null), each tagged with its field number and
 * wire type, and finishes by appending any unknown fields kept from an earlier read. Each Read
 * loops over field headers, creates the target on the first header, stores each value and sets its
 * Specified flag, and keeps unrecognised fields as extension data. Nested messages are framed with
 * StartSubItem/EndSubItem and dispatched to the overload for their type, so these methods call one
 * another by parameter type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.userconfigs;
using com.zenmera.highlordserver.proto.view;
namespace com.zenmera.highlord

{
  public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a varint and maps the wire numbers 1001 through 1017 to activity types, so 1005
    /// becomes PBActivity_ARENA_REWARD. Any other number, such as 1018 or 0, goes to
    /// ThrowEnumException. The final return exists only because C# requires every path to return a
    /// value; protobuf-net's ThrowEnumException throws, so that return is not reached.
    /// </summary>
    private static com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType Read(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType a, ProtoReader b)
    {
      int num = b.ReadInt32();
      switch (num)
      {
        case 1001: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_DOUBLE_EXP_ICON;
        case 1002: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_START_LUCKY_DRAW;
        case 1003: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_LUCKY_DRAW_PUSH_MESSAGE;
        case 1004: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_LUCKY_DRAW_TIP;
        case 1005: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_ARENA_REWARD;
        case 1006: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_COMPETITION_PLACE_REWARD;
        case 1007: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_UNION_FIGHT_REWARD;
        case 1008: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_UNION_WARHORSE_REWARD;
        case 1009: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_CONSUME_EQUIP_GET_ITEM;
        case 1010: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_NEWS;
        case 1011: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_VIP_LEVEL_UP_REWARD;
        case 1012: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_HORN_DROP_PROB;
        case 1013: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_VIP_LEVEL_UP;
        case 1014: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_COMPETITION_PLACE_ANNOUNCE;
        case 1015: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_ADVENTURE_ITEM_DROP_RATIO;
        case 1016: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_RARE_ITEM_DROP_RATIO;
        case 1017: return com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType.PBActivity_EQUIPMENT_DROP_RATIO;
      }
      b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType), num);
      return default(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType);
    }

    /// <summary>
    /// Writes key as field 1 and value as field 2, both length-delimited. If a flag is set but its
    /// string is null, nothing is written for that field, so a reader sees the field as absent.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry a, ProtoWriter b)
    {
      // A subclass is rejected because this writer only knows the base type's fields, and any
      // extra fields on a subtype would be lost without warning.
      if (object.ReferenceEquals(a.GetType(), typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry), a.GetType());
      }
      if (a.keySpecified)
      {
        string key = a.key;
        if (key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(key, b);
        }
      }
      if (a.valueSpecified)
      {
        string value = a.value;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(value, b);
        }
      }
      // Unknown fields captured by Read are written back last, so a read-then-write round trip
      // keeps fields this model does not define.
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The caller may pass null, as the list readers in this file do for each element. The object
    /// is created only when the first field header arrives and is registered with NoteObject for
    /// the reader's object tracking. The loop ends when ReadFieldHeader returns 0, which marks the
    /// end of the current sub-item or stream.
    /// </summary>
    private static com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry Read(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry a, ProtoReader b)
    {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          a = new com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry();
          ProtoReader.NoteObject(a, b);
        }
        if (field == 1)
        {
          string key = b.ReadString();
          // A null string leaves the old value in place, but the Specified flag is set anyway
          // because the field was present on the wire.
          if (key != null)
          {
              a.key = key;
          }
          a.keySpecified = true;
          continue;
        }
        if (field == 2)
        {
          string value = b.ReadString();
          if (value != null)
          {
              a.value = value;
          }
          a.valueSpecified = true;
          continue;
        }
        // Field numbers other than 1 and 2 are kept as extension data instead of being thrown
        // away.
        b.AppendExtensionData(a);
      }
      // An empty message (no fields at all) still produces a fresh instance, so this method never
      // returns null.
      if (a == null)
      {
        a = new com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry();
        ProtoReader.NoteObject(a, b);
      }
      return a;
    }

    /// <summary>
    /// Fields 1–3 are varints: id is written as int64, while activityId and giftPackageGid are
    /// written as int32. Fields 4–9 carry the strings value1 through value6 in order. Each of these
    /// is skipped when its Specified flag is false.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf a, ProtoWriter b)
    {
      if (object.ReferenceEquals(a.GetType(), typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf), a.GetType());
      }
      if (a.idSpecified)
      {
        long id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
      }
      if (a.activityIdSpecified)
      {
        int activityId = a.activityId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(activityId, b);
      }
      if (a.giftPackageGidSpecified)
      {
        int giftPackageGid = a.giftPackageGid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(giftPackageGid, b);
      }
      if (a.value1Specified)
      {
        string value1 = a.value1;
        if (value1 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(value1, b);
        }
      }
      if (a.value2Specified)
      {
        string value2 = a.value2;
        if (value2 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(value2, b);
        }
      }
      if (a.value3Specified)
      {
        string value3 = a.value3;
        if (value3 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            ProtoWriter.WriteString(value3, b);
        }
      }
      if (a.value4Specified)
      {
        string value4 = a.value4;
        if (value4 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            ProtoWriter.WriteString(value4, b);
        }
      }
      if (a.value5Specified)
      {
        string value5 = a.value5;
        if (value5 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            ProtoWriter.WriteString(value5, b);
        }
      }
      if (a.value6Specified)
      {
        string value6 = a.value6;
        if (value6 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, b);
            ProtoWriter.WriteString(value6, b);
        }
      }
      // packageMessage has no Specified flag and is written whenever it is non-null.
      com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf packageMessage = a.packageMessage;
      if (packageMessage != null)
      {
          // Order matters here. The field header declares a length-delimited field, StartSubItem
          // opens the nested message, and EndSubItem, given the same token, closes it, so the
          // nested bytes stay inside field 10's framing.
          ProtoWriter.WriteFieldHeader(10, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem(packageMessage, b);
          Write(packageMessage, b);
          ProtoWriter.EndSubItem(token, b);
      }
      
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Follows the same lazy-create and extension-data pattern as the entry reader, dispatching on
    /// field numbers 1 to 10.
    /// </summary>
    private static com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf Read(com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf a, ProtoReader b)
    {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          a = new com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf();
          ProtoReader.NoteObject(a, b);
        }
        // One shared local holds whichever of the six string fields is being read.
        string text;
        switch (field)
        {
          case 1:
            a.id = b.ReadInt64();
            a.idSpecified = true;
            continue;
          case 2:
            a.activityId = b.ReadInt32();
            a.activityIdSpecified = true;
            continue;
          case 3:
            a.giftPackageGid = b.ReadInt32();
            a.giftPackageGidSpecified = true;
            continue;
          case 4:
            text = b.ReadString();
            if (text != null)
            {
                a.value1 = text;
            }
            a.value1Specified = true;
            continue;
          case 5:
            text = b.ReadString();
            if (text != null)
            {
                a.value2 = text;
            }
            a.value2Specified = true;
            continue;
          case 6:
            text = b.ReadString();
            if (text != null)
            {
                a.value3 = text;
            }
            a.value3Specified = true;
            continue;
          case 7:
            text = b.ReadString();
            if (text != null)
            {
                a.value4 = text;
            }
            a.value4Specified = true;
            continue;
          case 8:
            text = b.ReadString();
            if (text != null)
            {
                a.value5 = text;
            }
            a.value5Specified = true;
            continue;
          case 9:
            text = b.ReadString();
            if (text != null)
            {
                a.value6 = text;
            }
            a.value6Specified = true;
            continue;
          case 10:
            // The existing packageMessage is passed in so its Read overload fills that same object
            // rather than a new one. As a result, a second field 10 on the wire is merged into the
            // message read from the first.
            com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf packageMessage = a.packageMessage;
            // The sub-item token limits the nested Read to the bytes of this field, so its header
            // loop stops at the end of the nested message and not at the end of the outer stream.
            SubItemToken token = ProtoReader.StartSubItem(b);
            com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf read = Read(packageMessage, b);
            ProtoReader.EndSubItem(token, b);
            if (read != null)
            {
                a.packageMessage = read;
            }
            continue;
        }
        // Any field number outside 1 to 10 is kept as extension data.
        b.AppendExtensionData(a);
      }
      if (a == null)
      {
        a = new com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf();
        ProtoReader.NoteObject(a, b);
      }
      return a;
    }

    /// <summary>
    /// Fields 1, 4 and 5 are int32 varints and field 3 is the name string. The repeated fields
    /// rewards (2) and l10nName (6) are written one sub-message per element, each with its own
    /// header. For example, three rewards produce three separate field-2 records. A null or empty
    /// list writes nothing.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf a, ProtoWriter b)
    {
      if (object.ReferenceEquals(a.GetType(), typeof(com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf), a.GetType());
      }
      if (a.gidSpecified)
      {
        int gid = a.gid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(gid, b);
      }
      // A single token variable is reused, which works because each StartSubItem/EndSubItem pair
      // finishes before the next one begins.
      SubItemToken token;
      List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = a.rewards;
      if (rewards != null)
      {
          foreach (com.zenmera.highlordserver.proto.view.PBViewReward reward in rewards)
          {
              ProtoWriter.WriteFieldHeader(2, WireType.String, b);
              token = ProtoWriter.StartSubItem(reward, b);
              Write(reward, b);
              ProtoWriter.EndSubItem(token, b);
          }
      }
      
      if (a.nameSpecified)
      {
        string name = a.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
      }
      if (a.levelSpecified)
      {
        int level = a.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(level, b);
      }
      if (a.typeSpecified)
      {
        int type = a.type;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(type, b);
      }
      // Each l10nName element is a PBEntry and goes through the PBEntry Write overload above, so
      // each element must also be exactly PBEntry.
      List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> l10nName = a.l10nName;
      if (l10nName != null)
      {
          foreach (com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry entry in l10nName)
          {
              ProtoWriter.WriteFieldHeader(6, WireType.String, b);
              token = ProtoWriter.StartSubItem(entry, b);
              Write(entry, b);
              ProtoWriter.EndSubItem(token, b);
          }
      }
      
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Repeated fields are read in runs. Once one header for field 2 or 6 is seen, the inner loop
    /// keeps consuming elements for as long as the next header has the same field number.
    /// </summary>
    private static com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf Read(com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf a, ProtoReader b)
    {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          a = new com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf();
          ProtoReader.NoteObject(a, b);
        }
        int fieldNumber;
        SubItemToken token;
        switch (field)
        {
          case 1:
            a.gid = b.ReadInt32();
            a.gidSpecified = true;
            continue;
          case 2:
            List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = a.rewards;
            if (rewards == null)
            {
              rewards = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            }
            // The current field number is saved so TryReadFieldHeader can compare the next header
            // against it. If the number differs, the header is left unread for the outer loop. For
            // example, fields 2, 2, 3 give two reward reads in the inner loop, and then field 3 is
            // handled as name.
            fieldNumber = b.FieldNumber;
            do
            {
              token = ProtoReader.StartSubItem(b);
              // Null is passed so each element is built as a new instance rather than reusing an
              // earlier one.
              com.zenmera.highlordserver.proto.view.PBViewReward reward = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, b);
              ProtoReader.EndSubItem(token, b);
              rewards.Add(reward);
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          case 3:
            string name = b.ReadString();
            if (name != null)
            {
                a.name = name;
            }
            a.nameSpecified = true;
            continue;
          case 4:
            a.level = b.ReadInt32();
            a.levelSpecified = true;
            continue;
          case 5:
            a.type = b.ReadInt32();
            a.typeSpecified = true;
            continue;
          case 6:
            List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry> l10nName = a.l10nName;
            if (l10nName == null)
            {
              l10nName = new List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry>();
            }
            fieldNumber = b.FieldNumber;
            do
            {
              token = ProtoReader.StartSubItem(b);
              // Each localisation entry is read by the PBEntry Read overload, inside its own
              // sub-item bounds.
              com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry entry = Read((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)null, b);
              ProtoReader.EndSubItem(token, b);
              l10nName.Add(entry);
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
        }
        // Field numbers the switch does not handle are kept as extension data.
        b.AppendExtensionData(a);
      }
      if (a == null)
      {
        a = new com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf();
        ProtoReader.NoteObject(a, b);
      }
      return a;
    }

    /// <summary>
    /// id, endTime and beginTime are int64 varints written in field-number order (1, 2, 3), so
    /// endTime goes before beginTime on the wire. rewards (field 4) and languageConf (field 6) are
    /// repeated, each element written as its own length-delimited sub-message, and a null list is
    /// skipped.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBMailConf a, ProtoWriter b)
    {
      if (object.ReferenceEquals(a.GetType(), typeof(com.zenmera.highlordserver.proto.userconfigs.PBMailConf)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMailConf), a.GetType());
      }
      if (a.idSpecified)
      {
        long id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
      }
      if (a.endTimeSpecified)
      {
        long endTime = a.endTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(endTime, b);
      }
      if (a.beginTimeSpecified)
      {
        long beginTime = a.beginTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt64(beginTime, b);
      }
      SubItemToken token;
      List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = a.rewards;
      if (rewards != null)
      {
          foreach (com.zenmera.highlordserver.proto.view.PBViewReward reward in rewards)
          {
              ProtoWriter.WriteFieldHeader(4, WireType.String, b);
              token = ProtoWriter.StartSubItem(reward, b);
              Write(reward, b);
              ProtoWriter.EndSubItem(token, b);
          }
      }
      
      // pop is written only when its flag is set, so false with the flag set and an absent field
      // can be told apart on the wire.
      if (a.popSpecified)
      {
        bool pop = a.pop;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        // The boolean is written as a varint with the value 0 or 1.
        ProtoWriter.WriteBoolean(pop, b);
      }
      List<com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf> languageConf = a.languageConf;
      if (languageConf != null)
      {
          // Each language element goes to the PBMailLanguageConf Write overload, wrapped in its
          // own sub-item under field 6.
          foreach (com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf language in languageConf)
          {
              ProtoWriter.WriteFieldHeader(6, WireType.String, b);
              token = ProtoWriter.StartSubItem(language, b);
              Write(language, b);
              ProtoWriter.EndSubItem(token, b);
          }
      }
      
      // Extension data comes after every known field, matching the other writers in this class.
      ProtoWriter.AppendExtensionData(a, b);
    }
  }
}
