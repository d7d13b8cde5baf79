/*
 * Converts five protobuf message types to and from the protobuf wire format by hand, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects subclasses, emits only
 * fields whose matching Specified flag is set (and, for strings, whose value is non-null), in
 * ascending field-number order, then re-emits any unknown fields kept from an earlier read. Each
 * Read overload loops over field headers, creates the target object on first need, and sets both
 * the value and its Specified flag. PBViewUserTask nests PBViewUserTaskFinishData items as
 * length-prefixed sub-messages, which it handles by calling the FinishData overloads from inside
 * its own Write and Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord {
	public sealed partial class DataModelSerializer : TypeModel {
		/// <summary>
		/// Writes one PBViewUserServerInfo as fields 1 to 4. An object with no Specified flags set
		/// and no extension data produces zero bytes, which Read turns back into an empty instance.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserServerInfo obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this writer knows only the declared fields. A
        // derived instance would lose its extra members, so it raises an unexpected-subtype error
        // instead.
        if ((object)obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUserServerInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserServerInfo), obj.GetType());
        // The Specified flag decides whether the field is on the wire at all, so a default value
        // is still sent when the flag is set, and a non-default value is dropped when the flag is
        // clear.
        if (obj.serverIdSpecified)
        {
            string propValue = obj.serverId;
            // A null string is skipped even when serverIdSpecified is true, so the flag alone does
            // not guarantee the field is written.
            if (propValue != null)
            {
                // The header packs the field number and wire type into a varint: (1 << 3) | 2 =
                // 10, one byte, followed by the length-prefixed UTF-8 text written by WriteString.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.userNameSpecified)
        {
            string propValue = obj.userName;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.emailSpecified)
        {
            string propValue = obj.email;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.serverIdIntSpecified)
        {
            int propValue = obj.serverIdInt;
            // Integers use the varint wire type, giving header (4 << 3) | 0 = 32. A negative int32
            // is sign-extended and takes ten bytes on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        // Unknown fields that Read stored through AppendExtensionData are written back after the
        // known ones, so a message read and written again keeps fields this code does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj when one is passed in, or builds a new instance otherwise. The method always
    /// returns a non-null object, even for an empty message, because of the fallback after the
    /// loop.
    /// </summary>
    private static com.zenmera.highlordserver.proto.view.PBViewUserServerInfo Read(com.zenmera.highlordserver.proto.view.PBViewUserServerInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop. Fields may arrive in any order and may repeat, and a later occurrence
        // overwrites an earlier one.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily on the first field. NoteObject registers it
                    // with the reader before any member is set.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
                    {
                        string propValue = reader.ReadString();
                        // The current value is kept if ReadString yields null, but the Specified
                        // flag below is set either way.
                        if (propValue != null)
                            obj.serverId = propValue;
                    }
                    // Marking the field as present lets a later Write emit it again, which keeps a
                    // round trip symmetrical.
                    obj.serverIdSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.userName = propValue;
                    }
                    obj.userNameSpecified = true;
                    continue;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.email = propValue;
                    }
                    obj.emailSpecified = true;
                    continue;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.serverIdInt = propValue;
                    }
                    obj.serverIdIntSpecified = true;
                    continue;
                // Field numbers without a case, such as 5 or higher here, are not an error. They
                // are stored on the object as extension data for the writer to re-emit.
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // With an empty input the loop never runs, so the object is created here. Callers
        // therefore never need a null check on the result.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserServerInfo(), reader);
        return obj;
    }
		/// <summary>
		/// Writes a PBViewUserSimple using field numbers 1 to 15 and then 80. Each field is gated
		/// by its own Specified flag.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserSimple obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUserSimple))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserSimple), obj.GetType());
        if (obj.idSpecified)
        {
            long propValue = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The 64-bit id goes out as a varint. A small positive id such as 300 takes two bytes:
            // 0xAC, then 0x02.
            global::ProtoBuf.ProtoWriter.WriteInt64(propValue, writer);
        }
        if (obj.nameSpecified)
        {
            string propValue = obj.name;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.signSpecified)
        {
            string propValue = obj.sign;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.iconSpecified)
        {
            int propValue = obj.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.vipSpecified)
        {
            bool propValue = obj.vip;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            // A bool goes out as a varint of 0 or 1, so it costs one header byte plus one value
            // byte.
            global::ProtoBuf.ProtoWriter.WriteBoolean(propValue, writer);
        }
        if (obj.addressSpecified)
        {
            string propValue = obj.address;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.levelSpecified)
        {
            int propValue = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.lastLoginTimeSpecified)
        {
            int propValue = obj.lastLoginTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.emailSpecified)
        {
            string propValue = obj.email;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.reg_finishedSpecified)
        {
            bool propValue = obj.reg_finished;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(propValue, writer);
        }
        if (obj.tutorial_finishedSpecified)
        {
            bool propValue = obj.tutorial_finished;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(propValue, writer);
        }
		// Field 12 follows the same string pattern as fields 2, 3, 6, 9 and 13. The value is
		// skipped when null, even if its flag is set.
		if (obj.serverIdSpecified)
        {
            string propValue = obj.serverId;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        if (obj.passwordSpecified)
        {
            string propValue = obj.password;
            if (propValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
        }
        // Fields 14 and 15 use differently named locals but follow the same flag-gated varint bool
        // pattern as fields 5, 10 and 11.
        if (obj.isSetNameSpecified) {
          bool isSetName = obj.isSetName;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(isSetName, writer);
        }
        if (obj.isRobotSpecified) {
          bool isRobot = obj.isRobot;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(isRobot, writer);
        }
		if (obj.vipLevelSpecified)
        {
            int propValue = obj.vipLevel;
            // Field 80 is far above the other numbers, so its header (80 << 3) | 0 = 640 needs two
            // varint bytes (0x80, 0x05), while every field from 1 to 15 fits in one.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        // Unknown fields kept from a previous Read are written last, after field 80.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a PBViewUserSimple. Every known field sets its value and then its Specified flag, and
    /// strings keep their old value if ReadString gives null.
    /// </summary>
    private static com.zenmera.highlordserver.proto.view.PBViewUserSimple Read(com.zenmera.highlordserver.proto.view.PBViewUserSimple obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        // ReadInt64 matches the WriteInt64 used for field 1, so the full 64-bit
                        // range survives a round trip.
                        long propValue = reader.ReadInt64();
                        obj.id = propValue;
                    }
                    obj.idSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.name = propValue;
                    }
                    obj.nameSpecified = true;
                    continue;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.sign = propValue;
                    }
                    obj.signSpecified = true;
                    continue;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.icon = propValue;
                    }
                    obj.iconSpecified = true;
                    continue;
                case 5:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        bool propValue = reader.ReadBoolean();
                        obj.vip = propValue;
                    }
                    obj.vipSpecified = true;
                    continue;
                case 6:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.address = propValue;
                    }
                    obj.addressSpecified = true;
                    continue;
                case 7:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.level = propValue;
                    }
                    obj.levelSpecified = true;
                    continue;
                case 8:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.lastLoginTime = propValue;
                    }
                    obj.lastLoginTimeSpecified = true;
                    continue;
                case 9:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.email = propValue;
                    }
                    obj.emailSpecified = true;
                    continue;
                case 10:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        bool propValue = reader.ReadBoolean();
                        obj.reg_finished = propValue;
                    }
                    obj.reg_finishedSpecified = true;
                    continue;
                case 11:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        bool propValue = reader.ReadBoolean();
                        obj.tutorial_finished = propValue;
                    }
                    obj.tutorial_finishedSpecified = true;
                    continue;
				case 12:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.serverId = propValue;
                    }
                    obj.serverIdSpecified = true;
                    continue;
                case 13:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        string propValue = reader.ReadString();
                        if (propValue != null)
                            obj.password = propValue;
                    }
                    obj.passwordSpecified = true;
                    continue;
                case 14:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        bool isSetName = reader.ReadBoolean();
                        obj.isSetName = isSetName;
                    }
                    obj.isSetNameSpecified = true;
                    continue;
                case 15:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        bool isRobot = reader.ReadBoolean();
                        obj.isRobot = isRobot;
                    }
                    obj.isRobotSpecified = true;
                    continue;
				// Field 80 has its own case, so it is not treated as unknown even though fields 16
				// to 79 are.
				case 80:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.vipLevel = propValue;
                    }
                    obj.vipLevelSpecified = true;
                    continue;
                // Any number not matched above, for example 16, is kept as extension data rather
                // than dropped.
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserSimple(), reader);
        return obj;
    }
		/// <summary>
		/// Writes a PBViewUserTask. Scalar fields are flag-gated, and field 3 is a repeated
		/// embedded message with one entry per list item.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserTask obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUserTask))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTask), obj.GetType());
        if (obj.userIdSpecified)
        {
            long propValue = obj.userId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(propValue, writer);
        }
        if (obj.taskGidSpecified)
        {
            int propValue = obj.taskGid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        List<com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData> finishDatas;
        // The list has no Specified flag. A null or empty list writes nothing, and each item is
        // written as a separate field-3 entry rather than as one packed block.
        if ((finishDatas = obj.finishDatas) != null)
        {
          List<com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData> ary = finishDatas;
          foreach (com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData arrayValue in ary) {
            // An embedded message uses the length-delimited wire type: header (3 << 3) | 2 = 26.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed region, and the returned token must be passed
            // to the matching EndSubItem so the length can be filled in for this item.
            SubItemToken task = global::ProtoBuf.ProtoWriter.StartSubItem(arrayValue, writer);
            // Overload resolution on the item type selects the PBViewUserTaskFinishData writer
            // below, which runs its own subtype check and writes its own extension data inside the
            // sub-message.
            Write(arrayValue, writer);
            // The sub-item must be closed before the next field header is written. Otherwise the
            // following fields would be counted inside this item.
            ProtoWriter.EndSubItem(task, writer);
          }
        }
        if (obj.statusSpecified)
        {
            int propValue = obj.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.taskIdSpecified)
        {
            long propValue = obj.taskId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(propValue, writer);
        }
        if (obj.completeTimeSpecified)
        {
            int propValue = obj.completeTime;
            // completeTime is written as an int32 varint, field 6, after status and taskId,
            // keeping ascending field order.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a PBViewUserTask. Scalar fields work like the other readers, and field 3 is read as a
    /// run of sub-messages.
    /// </summary>
    private static com.zenmera.highlordserver.proto.view.PBViewUserTask Read(com.zenmera.highlordserver.proto.view.PBViewUserTask obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    {
                        long propValue = reader.ReadInt64();
                        obj.userId = propValue;
                    }
                    obj.userIdSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.taskGid = propValue;
                    }
                    obj.taskGidSpecified = true;
                    continue;
                case 3:
				  {
                    // The task object is created before its list is touched, so a message whose
                    // first field is 3 still has a target.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
					// Items are appended to the existing list when obj already has one.
					List<com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData> ary = obj.finishDatas;
					if (ary == null) ary = new List<com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData>();
					// The current field number, 3, is remembered so the loop below can check
					// whether the next header repeats it.
					int field = reader.FieldNumber;
					do {
					  List<com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData> tmp = ary;
					  // StartSubItem reads the length prefix and limits the reader to this item,
					  // so the nested Read stops at its end when ReadFieldHeader returns 0.
					  SubItemToken token = ProtoReader.StartSubItem(reader);
					  // Passing null makes the nested reader create a fresh
					  // PBViewUserTaskFinishData for every entry. Its result is never null, even
					  // for a zero-length item.
					  com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData data = Read((com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData)null, reader);
					  // Closing the sub-item moves the reader past the item's bytes, so the outer
					  // loop continues after it.
					  ProtoReader.EndSubItem(token, reader);
					  tmp.Add(data);
					} while (reader.TryReadFieldHeader(field));
					continue;
				  }
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.status = propValue;
                    }
                    obj.statusSpecified = true;
                    continue;
                case 5:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    {
                        long propValue = reader.ReadInt64();
                        obj.taskId = propValue;
                    }
                    obj.taskIdSpecified = true;
                    continue;
                case 6:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.completeTime = propValue;
                    }
                    obj.completeTimeSpecified = true;
                    continue;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTask(), reader);
        return obj;
    }
		/// <summary>
		/// Writes one PBViewUserTaskFinishData as fields 1 to 4, all int32 varints gated by their
		/// flags. It is called once per list item from inside an open sub-item.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData), obj.GetType());
        if (obj.conditionTypeSpecified)
        {
            int propValue = obj.conditionType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.condition1Specified)
        {
            int propValue = obj.condition1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.condition2Specified)
        {
            int propValue = obj.condition2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.finishCountSpecified)
        {
            int propValue = obj.finishCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        // Extension data is written inside the enclosing sub-item, so unknown fields stay attached
        // to this item and not to the parent task.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one PBViewUserTaskFinishData. When called from the task reader it runs against a
    /// reader limited to one sub-item, so the loop ends at that item's boundary.
    /// </summary>
    private static com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData Read(com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.conditionType = propValue;
                    }
                    obj.conditionTypeSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.condition1 = propValue;
                    }
                    obj.condition1Specified = true;
                    continue;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.condition2 = propValue;
                    }
                    obj.condition2Specified = true;
                    continue;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
                    {
                        int propValue = reader.ReadInt32();
                        obj.finishCount = propValue;
                    }
                    obj.finishCountSpecified = true;
                    continue;
                // Unknown field numbers inside an item are stored on the item itself.
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData(), reader);
        return obj;
    }
		/// <summary>
		/// Writes a PBViewUserTavern as seven flag-gated varint fields: userId as int64, and the
		/// six counters and times as int32.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserTavern obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUserTavern))
            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTavern), obj.GetType());
        if (obj.userIdSpecified)
        {
            long propValue = obj.userId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(propValue, writer);
        }
        if (obj.lotteryCustomCountSpecified)
        {
            int propValue = obj.lotteryCustomCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.lotteryElitCountSpecified)
        {
            int propValue = obj.lotteryElitCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.nextGetRewardCustomTimeSpecified)
        {
            int propValue = obj.nextGetRewardCustomTime;
            // Times such as nextGetRewardCustomTime are plain int32 varints. A value like 1000
            // takes two bytes: 0xE8, then 0x07.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.nextGetRewardElitTimeSpecified)
        {
            int propValue = obj.nextGetRewardElitTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.dailyCustomCountSpecified)
        {
            int propValue = obj.dailyCustomCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        if (obj.dailyElitCountSpecified)
        {
            int propValue = obj.dailyElitCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
        }
        // Unknown fields kept on the tavern object are appended after field 7.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	}
}
