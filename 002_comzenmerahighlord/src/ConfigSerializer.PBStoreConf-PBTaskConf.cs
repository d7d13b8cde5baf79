/*
 * Converts several config message types to and from the protobuf wire format by hand, as static
 * overloads on a partial TypeModel subclass: PBStoreConf is read, PBSuitConf and
 * PBTaskConditionConf are both written and read, PBTaskConf is written, and three enums are mapped
 * to and from integers. Each reader loops over field headers, creates its instance on first need,
 * stores each value and sets its matching Specified flag, and keeps unmatched fields as extension
 * data. Each writer emits only flagged fields in ascending field order and then replays the
 * extension data. Nested messages are framed by StartSubItem/EndSubItem tokens around a call to
 * the child type's own overload, so each parent reader or writer depends on the one for its child
 * type.
 */
namespace com.zenmera.highlord {
  public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a PBStoreConf from the reader. A null instance asks for a fresh object; a non-null one
    /// is merged into, with later values overwriting earlier ones. The loop ends when
    /// ReadFieldHeader returns 0, which marks the end of the stream or of the enclosing sub-item.
    /// Fields 1-6, 8, 14 and 15 are matched; any other number, such as 7 or 9, falls through to
    /// extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBStoreConf Read(com.zenmera.highlordserver.proto.config.PBStoreConf instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case (1): {
            // Every case repeats this lazy creation so that the object exists before its first
            // assignment; NoteObject registers the new object with the reader before any field is
            // stored on it.
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            // Field 1 arrives as a varint; ReadInt32 turns it into a signed 32-bit value, so a
            // negative number written by WriteInt32 reads back unchanged.
            int value;
            value = source.ReadInt32();
            {
              instance.itemGid = value;
              // The flag is set whenever the field appears on the wire, even if the value is 0, so
              // an explicit zero itemGid is later written back rather than dropped as absent.
              instance.itemGidSpecified = true;
            }
            continue;
          }
          case (2): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.goodsLevel = value;
              instance.goodsLevelSpecified = true;
            }
            continue;
          }
          case (3): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            string value;
            value = source.ReadString();
            // A null string leaves any earlier goodsName in place, but goodsNameSpecified is set
            // either way, so the flag only records that field 3 appeared.
            if (value != null)
            {
              instance.goodsName = value;
            }
            {
              instance.goodsNameSpecified = true;
            }
            continue;
          }
          case (4): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.buyerLevel = value;
              instance.buyerLevelSpecified = true;
            }
            continue;
          }
          case (5): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            bool value;
            value = source.ReadBoolean();
            {
              instance.display = value;
              instance.displaySpecified = true;
            }
            continue;
          }
          case (6): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> value;
            {
              // When merging into an instance that already has a buyCosts list, new elements are
              // added after the existing ones instead of replacing them.
              value = instance.buyCosts;
              if (value == null) value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>();
            }
            // The current field number is captured so that TryReadFieldHeader consumes only
            // further headers with this same number. For example, three field-6 entries in a row
            // are read by three passes of this do-while, while a field-6 entry that comes after
            // some other field re-enters through case 6.
            int field = source.FieldNumber;
            do {
              com.zenmera.highlordserver.proto.config.PBConfReward newValue;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              {
                // Casting null selects the PBConfReward overload and makes each element a fresh
                // object. EndSubItem must come straight after, so that the reader checks the
                // element's length prefix and resumes the outer message exactly where the sub-item
                // ends.
                newValue = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Add(newValue);
              }
            } while (source.TryReadFieldHeader(field));
            continue;
          }
          case (8): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.dailyQuantity = value;
              instance.dailyQuantitySpecified = true;
            }
            continue;
          }
          case (14): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.addPrice = value;
              instance.addPriceSpecified = true;
            }
            continue;
          }
          case (15): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.showOrder = value;
              instance.showOrderSpecified = true;
            }
            continue;
          }
        }
        {
          // Reached only when no case matched the field number. The instance is created if needed
          // so that the raw field has an object to live on, and AppendExtensionData keeps it so
          // that a writer can emit it again unchanged.
          if (instance == null) {
            com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
            global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
            instance = newCast;
          }
          source.AppendExtensionData(instance);
        }
      }
      // Input with no fields at all still yields a default-constructed PBStoreConf, so this reader
      // never returns null.
      if (instance == null) {
        com.zenmera.highlordserver.proto.config.PBStoreConf newCast = new com.zenmera.highlordserver.proto.config.PBStoreConf();
        global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
        instance = newCast;
      }
      return instance;
    }
    /// <summary>
    /// Writes a field-1 varint header followed by the store page type's wire number: CSPT_SHOP as 1
    /// and CSPT_GLORYSHOP as 2. Any other enum value, such as one cast from an unlisted integer,
    /// goes to ThrowEnumException instead of being written.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType.CSPT_SHOP:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType.CSPT_GLORYSHOP:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
    /// <summary>
    /// Reads only the integer, with no header, and maps 1 and 2 back to the two page types. The
    /// value parameter is never read; it only picks this overload. Any other number, such as 0 or
    /// 3, is reported through ThrowEnumException.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType Read(com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch (num) {
        case (int)1: return com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType.CSPT_SHOP;
        case (int)2: return com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType.CSPT_GLORYSHOP;
        default:
          source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType), num);
          break;
      } // switch (num)
      // Reached only if the throw call returns; it then yields the enum's zero value.
      return default(com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType);
    }
    /// <summary>
    /// Writes a PBSuitConf as fields 1, 3, 4 and 5, each a varint. The exact-type check rejects any
    /// subclass, because this writer knows only the base type's fields.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBSuitConf instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBSuitConf)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBSuitConf), instance.GetType()); }
      // A field is emitted only when its Specified flag is true. With the flag false nothing is
      // written, even for a nonzero suitId, so the matching Read leaves suitIdSpecified false.
      if(instance.suitIdSpecified)
      {
        int value;
        value = (int)instance.suitId;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.actNumSpecified)
      {
        int value;
        value = (int)instance.actNum;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.effectIdSpecified)
      {
        int value;
        value = (int)instance.effectId;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.completeAttrSpecified)
      {
        int value;
        value = (int)instance.completeAttr;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      // Extension data goes last, so unknown fields kept by the Read overload come back out after
      // the known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills a PBSuitConf in the same way as the PBStoreConf reader. Fields 1, 3, 4 and 5 are
    /// matched and flagged; a field 2 or any other number becomes extension data. Empty input still
    /// returns a new default object.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBSuitConf Read(com.zenmera.highlordserver.proto.config.PBSuitConf instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case (1): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.suitId = value;
              instance.suitIdSpecified = true;
            }
            continue;
          }
          case (3): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.actNum = value;
              instance.actNumSpecified = true;
            }
            continue;
          }
          case (4): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.effectId = value;
              instance.effectIdSpecified = true;
            }
            continue;
          }
          case (5): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.completeAttr = value;
              instance.completeAttrSpecified = true;
            }
            continue;
          }
        }
        {
          if (instance == null) {
            com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
            global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
            instance = newCast;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance == null) {
        com.zenmera.highlordserver.proto.config.PBSuitConf newCast = new com.zenmera.highlordserver.proto.config.PBSuitConf();
        global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
        instance = newCast;
      }
      return instance;
    }
    /// <summary>
    /// The wire numbers here, self as 0 and enemy as 1, must match the Read below.
    /// Changing one side alone breaks round trips.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBTargetGroup value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case com.zenmera.highlordserver.proto.config.PBTargetGroup.self:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBTargetGroup.enemy:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
    /// <summary>
    /// Only 0 and 1 are accepted; any other number, such as 2, goes to ThrowEnumException, and the
    /// default return after the switch is reached only if that call returns.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBTargetGroup Read(com.zenmera.highlordserver.proto.config.PBTargetGroup value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch (num) {
        case (int)0: return com.zenmera.highlordserver.proto.config.PBTargetGroup.self;
        case (int)1: return com.zenmera.highlordserver.proto.config.PBTargetGroup.enemy;
        default:
          source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBTargetGroup), num);
          break;
      } // switch (num)
      return default(com.zenmera.highlordserver.proto.config.PBTargetGroup);
    }
    /// <summary>
    /// Same header-then-value shape as the other enum writers, with five values numbered 0 to 4 in
    /// declaration order; mostFront, for example, is written as 3. Adding a member here also needs
    /// a matching case in the Read below.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBTargetPosition value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case com.zenmera.highlordserver.proto.config.PBTargetPosition.front:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBTargetPosition.random:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBTargetPosition.arround:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBTargetPosition.mostFront:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
          break;
        case com.zenmera.highlordserver.proto.config.PBTargetPosition.parabola:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
    /// <summary>
    /// The inverse of the writer above: 0 gives front, 4 gives parabola, and 5 or a negative number
    /// is reported through ThrowEnumException.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBTargetPosition Read(com.zenmera.highlordserver.proto.config.PBTargetPosition value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch (num) {
        case (int)0: return com.zenmera.highlordserver.proto.config.PBTargetPosition.front;
        case (int)1: return com.zenmera.highlordserver.proto.config.PBTargetPosition.random;
        case (int)2: return com.zenmera.highlordserver.proto.config.PBTargetPosition.arround;
        case (int)3: return com.zenmera.highlordserver.proto.config.PBTargetPosition.mostFront;
        case (int)4: return com.zenmera.highlordserver.proto.config.PBTargetPosition.parabola;
        default:
          source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBTargetPosition), num);
          break;
      } // switch (num)
      return default(com.zenmera.highlordserver.proto.config.PBTargetPosition);
    }
    /// <summary>
    /// Writes a PBTaskConditionConf as four varint fields, conditionType through targetCount
    /// numbered 1 to 4, each gated by its Specified flag. PBTaskConf's writer calls this overload
    /// for every element of its field 14.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBTaskConditionConf instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBTaskConditionConf)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBTaskConditionConf), instance.GetType()); }
      // The explicit cast keeps the varint encoding signed, so a negative conditionType takes the
      // full ten bytes that protobuf uses for negative int32 values.
      if(instance.conditionTypeSpecified)
      {
        int value;
        value = (int)instance.conditionType;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.condition1Specified)
      {
        int value;
        value = (int)instance.condition1;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.condition2Specified)
      {
        int value;
        value = (int)instance.condition2;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.targetCountSpecified)
      {
        int value;
        value = (int)instance.targetCount;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills a PBTaskConditionConf from fields 1 to 4, setting each field's Specified flag as it
    /// arrives. Unmatched numbers become extension data, and input with no fields returns a fresh
    /// default object.
    /// </summary>
    private static com.zenmera.highlordserver.proto.config.PBTaskConditionConf Read(com.zenmera.highlordserver.proto.config.PBTaskConditionConf instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case (1): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.conditionType = value;
              instance.conditionTypeSpecified = true;
            }
            continue;
          }
          case (2): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.condition1 = value;
              instance.condition1Specified = true;
            }
            continue;
          }
          case (3): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.condition2 = value;
              instance.condition2Specified = true;
            }
            continue;
          }
          case (4): {
            if (instance == null) {
              com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
              global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
              instance = newCast;
            }
            int value;
            value = source.ReadInt32();
            {
              instance.targetCount = value;
              instance.targetCountSpecified = true;
            }
            continue;
          }
        }
        {
          if (instance == null) {
            com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
            global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
            instance = newCast;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance == null) {
        com.zenmera.highlordserver.proto.config.PBTaskConditionConf newCast = new com.zenmera.highlordserver.proto.config.PBTaskConditionConf();
        global::ProtoBuf.ProtoReader.NoteObject(newCast, source);
        instance = newCast;
      }
      return instance;
    }
    /// <summary>
    /// Writes a PBTaskConf in ascending field order: 1, 3 to 12, 13 and 14 for the two lists, then
    /// 17 to 19. No field here uses numbers 2, 15 or 16; those are written only if they sit in
    /// extension data. Scalars are gated by their Specified flag, strings need both the flag and a
    /// non-null value, and the lists are written whenever they are non-null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.config.PBTaskConf instance, global::ProtoBuf.ProtoWriter dest) {
      // The exact-type check rejects subclasses for the same reason as the other writers.
      if ((object)instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBTaskConf)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBTaskConf), instance.GetType()); }
      if(instance.gidSpecified)
      {
        int value;
        value = (int)instance.gid;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.nameIdSpecified)
      {
        string value;
        value = (string)instance.nameId;
        // A flagged but null nameId writes nothing, so a reader sees field 3 as absent rather than
        // as an empty string.
        if (value != null)
        {
          // Strings use the length-delimited wire type, where the length comes first and then the
          // UTF-8 bytes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      if(instance.typeSpecified)
      {
        int value;
        value = (int)instance.type;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.conditionTypeSpecified)
      {
        int value;
        value = (int)instance.conditionType;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.preTaskGidSpecified)
      {
        int value;
        value = (int)instance.preTaskGid;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.unlockLevelSpecified)
      {
        int value;
        value = (int)instance.unlockLevel;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.unlockBuildingSpecified)
      {
        int value;
        value = (int)instance.unlockBuilding;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.unlockInstanceSpecified)
      {
        int value;
        value = (int)instance.unlockInstance;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.deleteItemSpecified)
      {
        string value;
        value = (string)instance.deleteItem;
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      if(instance.taskLinkSpecified)
      {
        int value;
        value = (int)instance.taskLink;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if(instance.isInitSpecified)
      {
        bool value;
        value = (bool)instance.isInit;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
          // The boolean is written as a one-byte varint, 0 or 1, under field 12.
          global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
        }
      }
      {
        // The rewards list has no Specified flag. A null list and an empty list both write
        // nothing, and each element gets its own field-13 header; two rewards, for example, become
        // two separate field-13 entries.
        System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> value;
        value = instance.rewards;
        if (value != null)
        {
          com.zenmera.highlordserver.proto.config.PBConfReward nextValue;
          global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> items;
          { items = value; }
          // The list's struct enumerator is used directly and disposed by the using block;
          // changing the list while it is being written makes MoveNext throw.
          using (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator en = items.GetEnumerator())
          {
            while (en.MoveNext())
            {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
              { nextValue = en.Current;
                // StartSubItem and EndSubItem bracket the nested Write so that the writer can
                // frame the element's bytes with their length. The tokens must be closed in the
                // order they were opened, and Write(nextValue) resolves to the PBConfReward
                // overload.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(nextValue, dest);
                Write(nextValue, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
            }
          }
        }
      }
      {
        // Written the same way as rewards, but under field 14, with each element passed to the
        // PBTaskConditionConf writer above.
        System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConditionConf> value;
        value = instance.conditionList;
        if (value != null)
        {
          com.zenmera.highlordserver.proto.config.PBTaskConditionConf nextValue;
          global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConditionConf> items;
          { items = value; }
          using (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConditionConf>.Enumerator en = items.GetEnumerator())
          {
            while (en.MoveNext())
            {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
              { nextValue = en.Current;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(nextValue, dest);
                Write(nextValue, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
              }
            }
          }
        }
      }
      // The three trailing strings, fields 17 to 19, follow the lists so that field numbers stay
      // ascending; each one needs its flag set and a non-null value.
      if(instance.targetDescIdSpecified)
      {
        string value;
        value = (string)instance.targetDescId;
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      if(instance.targetDescSpecified)
      {
        string value;
        value = (string)instance.targetDesc;
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      if(instance.iconSpecified)
      {
        string value;
        value = (string)instance.icon;
        if (value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      // Any unknown fields held on the instance are appended after all the known ones, including
      // after the repeated fields 13 and 14.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
