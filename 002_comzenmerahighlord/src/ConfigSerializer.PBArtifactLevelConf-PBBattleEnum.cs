/*
 * Converts a set of config message types and enums to and from the protobuf wire format, as one
 * part of a protobuf-net TypeModel. Each message type has a Write that emits only the fields whose
 * Specified flag is set, or each element of a list, and then any preserved unknown-field data. Its
 * matching Read loops over field headers, creates the instance on first need, and sets each value
 * together with its Specified flag. Unrecognised fields are kept as extension data. Nested
 * messages are read by calling another Read overload between StartSubItem and EndSubItem, and enum
 * overloads map each named member to a fixed integer and throw on anything else.
 */
namespace com.zenmera.highlord
{
  public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes a PBArtifactLevelConf from the current message or sub-item. A non-null instance is
    /// filled in place, so fields absent from the input keep their earlier values. A null instance
    /// is created lazily. The result is never null, even for empty input.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf Read(global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or bounded sub-item, which ends the
      // loop. Fields may arrive in any order, and a repeated scalar field overwrites the earlier
      // value, so the last one wins.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            // Each case repeats the lazy creation so an object exists before any member is set.
            // NoteObject registers the new object with the reader before any nested content is
            // read.
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 1 is a varint int32. Setting levelSpecified marks the value as present, so a
            // later Write re-emits it even when the level is 0.
            int num1 = source.ReadInt32();
            instance.level = num1;
            instance.levelSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            int num2 = source.ReadInt32();
            instance.levelUpXp = num2;
            instance.levelUpXpSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 3 is a repeated nested message. Elements are collected into the list taken
            // from attrConfs, or into a fresh list when attrConfs is null.
            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBArtifactAttrConf> artifactAttrConfList = instance.attrConfs;
            if (artifactAttrConfList == null)
              artifactAttrConfList = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBArtifactAttrConf>();
            // The field number is captured so that TryReadFieldHeader consumes the next header
            // only when it is also field 3. This reads a run of consecutive entries in one pass,
            // and leaves any other header for the outer loop. Entries of field 3 that are not
            // consecutive re-enter this case later.
            int fieldNumber = source.FieldNumber;
            do
            {
              global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.config.PBArtifactAttrConf> list = artifactAttrConfList;
              // StartSubItem limits the reader to the length-prefixed bytes of one element.
              // Passing null to the nested Read makes it build a fresh PBArtifactAttrConf for each
              // element.
              ProtoBuf.SubItemToken token= ProtoBuf.ProtoReader.StartSubItem(source);
              global::com.zenmera.highlordserver.proto.config.PBArtifactAttrConf artifactAttrConf = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBArtifactAttrConf) null, source);
              // EndSubItem must pair with the token from StartSubItem to restore the outer
              // message's limits. Without it, the following fields would be parsed as part of this
              // element.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(artifactAttrConf);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            
            continue;
          case 4:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 4, a varint read the same way as fields 1 and 2, with its own Specified flag.
            int num3 = source.ReadInt32();
            instance.passiveSkillGid = num3;
            instance.passiveSkillGidSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            int num4 = source.ReadInt32();
            instance.skillLevel = num4;
            instance.skillLevelSpecified = true;
            continue;
          // Unknown field numbers are not discarded. AppendExtensionData stores the raw field on
          // the instance, so the matching Write can emit it again and a round trip keeps data this
          // model does not declare.
          default:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // Reached when the input had no fields at all, for example a zero-length sub-item. An empty
      // object is still returned and registered, so callers never receive null.
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactLevelConf();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Encodes a PBArtifactSynthesisConf as two optional varint fields followed by its extension
    /// data. For example, gid 7 with gidSpecified true and countSpecified false writes a field-1
    /// varint header and the value 7, and nothing for count.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact declared type is accepted. A derived type would carry members this method
      // does not know, so it is rejected with an exception instead of being written partially.
      if ((object) instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf), instance.GetType());
      // Presence is taken from the Specified flag, not from the value. A gid of 0 is written when
      // flagged, and a non-zero gid is skipped when not flagged.
      if (instance.gidSpecified)
      {
        int gid = instance.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
      }
      if (instance.countSpecified)
      {
        int count = instance.count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
      }
      // Extension data comes last, after the known fields, carrying any unknown fields that an
      // earlier Read preserved on this instance.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a PBArtifactSynthesisConf: field 1 to gid, field 2 to count, each as a varint that
    /// also sets its Specified flag. Other fields go to extension data.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf Read(global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            int num1 = source.ReadInt32();
            instance.gid = num1;
            instance.gidSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            int num2 = source.ReadInt32();
            instance.count = num2;
            instance.countSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Encodes a PBAttackArmorConf with two string fields and one float field. A string field is
    /// written only when its flag is set and its value is non-null.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf), instance.GetType());
      if (instance.attackTypeSpecified)
      {
        string attackType = instance.attackType;
        // A flagged but null string is skipped entirely, so no header is written without a value
        // after it.
        if (attackType != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(attackType, dest);
        }
      }
      if (instance.armorTypeSpecified)
      {
        string armorType = instance.armorType;
        if (armorType != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(armorType, dest);
        }
      }
      if (instance.rateSpecified)
      {
        float rate = instance.rate;
        // The float goes out as Fixed32, four raw bytes, which matches the ReadSingle call on the
        // read side.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(rate, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a PBAttackArmorConf. Fields 1 and 2 are length-delimited strings and field 3 is a
    /// 32-bit float.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf Read(global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str1 = source.ReadString();
            // The member is assigned only for a non-null string, but the Specified flag is set
            // whenever the field appeared, so presence is recorded either way.
            if (str1 != null)
              instance.attackType = str1;
            instance.attackTypeSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str2 = source.ReadString();
            if (str2 != null)
              instance.armorType = str2;
            instance.armorTypeSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // ReadSingle decodes field 3 to match the Fixed32 encoding used by Write.
            float single = source.ReadSingle();
            instance.rate = single;
            instance.rateSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBAttackArmorConf();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes a PBAttackConfigType as field 1 holding a varint. Each named member maps to a fixed
    /// number from NONE 0 to WATER 5, for example FIRE becomes 4. These numbers must stay in step
    /// with the switch in the matching Read.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttackConfigType instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (instance)
      {
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.NONE:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.PHYSICS:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.MAGIC:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.EARTH:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.FIRE:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.WATER:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        default:
          // Any unnamed value, such as a cast integer, raises an enum exception. The field header
          // has already been written by then.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// Maps the varint back to a PBAttackConfigType using the same 0 to 5 table as Write. The
    /// instance argument is not used. Any other number, for example 6 or -1, raises an enum
    /// exception.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttackConfigType Read(global::com.zenmera.highlordserver.proto.config.PBAttackConfigType instance, global::ProtoBuf.ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 0:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.NONE;
        case 1:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.PHYSICS;
        case 2:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.MAGIC;
        case 3:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.EARTH;
        case 4:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.FIRE;
        case 5:
          return global::com.zenmera.highlordserver.proto.config.PBAttackConfigType.WATER;
        default:
          source.ThrowEnumException(typeof (global::com.zenmera.highlordserver.proto.config.PBAttackConfigType), value);
          // Unreachable when ThrowEnumException throws. It gives the method a return value on
          // every path.
          return default (global::com.zenmera.highlordserver.proto.config.PBAttackConfigType);
      }
    }

    /// <summary>
    /// Writes a PBAttackEffectType as field 1: PHYSICS_DAMAGE becomes 0 and MAGIC_DAMAGE becomes 1.
    /// Any other value throws after the header is written.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttackEffectType instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (instance)
      {
        case global::com.zenmera.highlordserver.proto.config.PBAttackEffectType.PHYSICS_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackEffectType.MAGIC_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// Reverse of the table above: 0 becomes PHYSICS_DAMAGE and 1 becomes MAGIC_DAMAGE. Any other
    /// number throws, and the instance argument is not used.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttackEffectType Read(global::com.zenmera.highlordserver.proto.config.PBAttackEffectType instance, global::ProtoBuf.ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 0:
          return global::com.zenmera.highlordserver.proto.config.PBAttackEffectType.PHYSICS_DAMAGE;
        case 1:
          return global::com.zenmera.highlordserver.proto.config.PBAttackEffectType.MAGIC_DAMAGE;
        default:
          source.ThrowEnumException(typeof (global::com.zenmera.highlordserver.proto.config.PBAttackEffectType), value);
          return default (global::com.zenmera.highlordserver.proto.config.PBAttackEffectType);
      }
    }

    /// <summary>
    /// Writes a PBAttackType as field 1: physical becomes 0 and magic becomes 1. Any other value
    /// throws after the header is written.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttackType instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (instance)
      {
        case global::com.zenmera.highlordserver.proto.config.PBAttackType.physical:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case global::com.zenmera.highlordserver.proto.config.PBAttackType.magic:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// Reverse mapping for PBAttackType: 0 becomes physical and 1 becomes magic. Other numbers
    /// throw.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttackType Read(global::com.zenmera.highlordserver.proto.config.PBAttackType instance, global::ProtoBuf.ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 0:
          return global::com.zenmera.highlordserver.proto.config.PBAttackType.physical;
        case 1:
          return global::com.zenmera.highlordserver.proto.config.PBAttackType.magic;
        default:
          source.ThrowEnumException(typeof (global::com.zenmera.highlordserver.proto.config.PBAttackType), value);
          return default (global::com.zenmera.highlordserver.proto.config.PBAttackType);
      }
    }

    /// <summary>
    /// Encodes a PBAttributeConf. Field 1 is a varint gid, and fields 2 to 5 are strings written in
    /// ascending field order. Each string needs both its Specified flag and a non-null value.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttributeConf instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBAttributeConf))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBAttributeConf), instance.GetType());
      if (instance.gidSpecified)
      {
        int gid = instance.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
      }
      if (instance.attrSpecified)
      {
        string attr = instance.attr;
        if (attr != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(attr, dest);
        }
      }
      if (instance.descSpecified)
      {
        string desc = instance.desc;
        if (desc != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(desc, dest);
        }
      }
      if (instance.nameIdSpecified)
      {
        string nameId = instance.nameId;
        if (nameId != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(nameId, dest);
        }
      }
      if (instance.iconSpecified)
      {
        string icon = instance.icon;
        if (icon != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(icon, dest);
        }
      }
      // Preserved unknown fields are appended after the five known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a PBAttributeConf. Field 1 sets gid, and fields 2 to 5 set their strings. Every
    /// recognised field sets its Specified flag even when the string read is null.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttributeConf Read(global::com.zenmera.highlordserver.proto.config.PBAttributeConf instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            int num1 = source.ReadInt32();
            instance.gid = num1;
            instance.gidSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str1 = source.ReadString();
            if (str1 != null)
              instance.attr = str1;
            instance.attrSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str2 = source.ReadString();
            if (str2 != null)
              instance.desc = str2;
            instance.descSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str3 = source.ReadString();
            if (str3 != null)
              instance.nameId = str3;
            instance.nameIdSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            string str4 = source.ReadString();
            if (str4 != null)
              instance.icon = str4;
            instance.iconSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBAttributeConf();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Encodes a PBAttrMappingConf made of five repeated int32 fields. Each element is written
    /// unpacked, as its own header and varint. For example, value [3, 5] produces a field-1 header,
    /// 3, another field-1 header, 5. A null or empty list writes nothing for its field.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf), instance.GetType());
      global::System.Collections.Generic.List<int> intList1 = instance.value;
      if (intList1 != null)
      {
        foreach (int num in intList1)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      global::System.Collections.Generic.List<int> intList2 = instance.shoot;
      if (intList2 != null)
      {
        foreach (int num in intList2)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      global::System.Collections.Generic.List<int> intList3 = instance.dodge;
      if (intList3 != null)
      {
        foreach (int num in intList3)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      global::System.Collections.Generic.List<int> intList4 = instance.critical;
      if (intList4 != null)
      {
        foreach (int num in intList4)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      global::System.Collections.Generic.List<int> intList5 = instance.tenacity;
      if (intList5 != null)
      {
        foreach (int num in intList5)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a PBAttrMappingConf. Each of fields 1 to 5 is a repeated int32, and each accepts
    /// both the unpacked and the packed encoding, so data from either writer style can be read.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf Read(global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Values are added to the list taken from value, or to a new list when value is null.
            global::System.Collections.Generic.List<int> intList1 = instance.value;
            if (intList1 == null)
              intList1 = new global::System.Collections.Generic.List<int>();
            // A String wire type here means the packed form, which is one length-prefixed block of
            // varints. Any other wire type is the unpacked form, with one element per header.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              // Unpacked form: after the first element, TryReadFieldHeader keeps consuming headers
              // while they repeat field 1, which gathers consecutive elements without going back
              // to the switch.
              int fieldNumber = source.FieldNumber;
              do
              {
                intList1.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              
              continue;
            }
            // Packed form: StartSubItem bounds the reader to the block, and HasSubValue keeps
            // reading varints until the block's bytes run out. An empty block adds nothing.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              intList1.Add(source.ReadInt32());
            // Closes the packed block so the outer loop continues from the byte after it.
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            continue;
          case 2:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 2 follows the same packed or unpacked logic as field 1, adding to the list
            // from shoot.
            global::System.Collections.Generic.List<int> intList2 = instance.shoot;
            if (intList2 == null)
              intList2 = new global::System.Collections.Generic.List<int>();
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                intList2.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              
              continue;
            }
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              intList2.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
            continue;
          case 3:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 3 works the same way, adding to the list from dodge.
            global::System.Collections.Generic.List<int> intList3 = instance.dodge;
            if (intList3 == null)
              intList3 = new global::System.Collections.Generic.List<int>();
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                intList3.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              
              continue;
            }
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              intList3.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
            continue;
          case 4:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 4 works the same way, adding to the list from critical.
            global::System.Collections.Generic.List<int> intList4 = instance.critical;
            if (intList4 == null)
              intList4 = new global::System.Collections.Generic.List<int>();
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                intList4.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              
              continue;
            }
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              intList4.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
            continue;
          case 5:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            // Field 5 works the same way, adding to the list from tenacity.
            global::System.Collections.Generic.List<int> intList5 = instance.tenacity;
            if (intList5 == null)
              intList5 = new global::System.Collections.Generic.List<int>();
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                intList5.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              
              continue;
            }
            ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              intList5.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
            continue;
          // Field numbers above 5, or other unrecognised ones, are kept as extension data instead
          // of failing the read.
          default:
            if (instance == null)
            {
              instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBAttrMappingConf();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// PBBattleEnum declares no serialisable fields here. After the exact-type check, the only
    /// output is whatever extension data the instance carries, so an instance with none writes zero
    /// bytes.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBBattleEnum instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != typeof (global::com.zenmera.highlordserver.proto.config.PBBattleEnum))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.config.PBBattleEnum), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// With no known fields, every header read goes straight to extension data. Empty input still
    /// yields a new registered instance.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.config.PBBattleEnum Read(global::com.zenmera.highlordserver.proto.config.PBBattleEnum instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new global::com.zenmera.highlordserver.proto.config.PBBattleEnum();
          global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        }
        // AppendExtensionData consumes the current field's payload, so the next ReadFieldHeader
        // starts at the following field.
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        instance = new global::com.zenmera.highlordserver.proto.config.PBBattleEnum();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }
  }
}
