/*
 * Serializes and deserializes several configuration messages and one status enum with
 * protobuf-net, using hand-written field-by-field code inside the partial ConfigSerializer type
 * model. Each message type has a Write and Read pair that must agree on field numbers and wire
 * types. Write emits only fields whose matching Specified flag is set, then replays stored
 * extension data. Read loops over field headers until the message ends, creating the target
 * instance lazily. Field numbers Read does not recognise go into extension data, so they survive a
 * read-then-write round trip.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Maps each PBTaskStatus member to a fixed integer on the wire (Locked 0, Pass 1,
        /// Available 2) rather than relying on the enum's own numeric values. The wire numbers
        /// therefore stay the same even if the C# enum members are renumbered.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus a, global::ProtoBuf.ProtoWriter b)
		{
			// The value is wrapped as field 1 with varint encoding, so the bytes emitted for Pass
			// are a 0x08 tag followed by 0x01.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			// Any value outside the three known members, such as an integer cast to the enum,
			// reaches ThrowEnumException instead of being written.
			if (a == global::com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Locked) global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if (a == global::com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Pass) global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if (a == global::com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Available) global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        }
        /// <summary>
        /// Reads one varint and converts it back through the same 0/1/2 table that Write uses. It
        /// does not read a field header itself, so the reader must already be positioned at the
        /// value.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus Read(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus a, global::ProtoBuf.ProtoReader b)
        {
            // The default is only returned if none of the branches assigns a value and
            // ThrowEnumException returns normally.
            com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus c = default(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus);
			// ReadInt32 decodes the varint, so a wire value of 2 arrives here as i == 2 and maps
			// to Available.
			int i = b.ReadInt32();
			// Integers other than 0, 1 and 2, for example a value added on the sending side later,
			// go to ThrowEnumException with the enum type and the raw number.
			if (i == (int)0) c = com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Locked;
			else if (i == (int)1) c = com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Pass;
			else if (i == (int)2) c = com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus.PBTaskStatus_Available;
			else b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus), i);
            return c;
        }

        /// <summary>
        /// Writes the four int32 fields of PBGoldenMineConf as field numbers 1 to 4, each with
        /// varint encoding. The message must be non-null, because its runtime type is checked
        /// before anything is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGoldenMineConf a, global::ProtoBuf.ProtoWriter b)
		{
			// Only the exact type is accepted; a subclass instance is rejected because this layout
			// would silently drop any members the subclass adds.
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBGoldenMineConf)) TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBGoldenMineConf), a.GetType());
			// A field is emitted only when its Specified flag is true, so an unset level and a
			// level explicitly set to 0 produce different bytes.
			if (a.levelSpecified)
			{
				// The tag is (field << 3) | wire type, so field 1 with varint gives 0x08. A level
				// of 5 is written as the two bytes 08 05.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				// In the protobuf standard, a negative int32 written as a varint takes ten bytes
				// because it is sign-extended to 64 bits.
				global::ProtoBuf.ProtoWriter.WriteInt32(a.level, b);
			}
			if (a.productionPerHourSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.productionPerHour, b);
			}
			if (a.storageSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.storage, b);
			}
			if (a.minHarvestScaleSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.minHarvestScale, b);
			}
			// Writes back any unknown fields that Read stored in the message's extension data,
			// after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Fills an existing instance when one is passed in, or a new one otherwise. Fields missing
        /// from the stream keep whatever values the passed instance already held.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGoldenMineConf Read(com.zenmera.highlordserver.proto.config.PBGoldenMineConf a, global::ProtoBuf.ProtoReader b)
        {
			int i;
			// ReadFieldHeader returns the field number, or 0 once the message or stream ends,
			// which stops the loop.
			while ((i = b.ReadFieldHeader()) > 0)
				if (i == 1) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.level = b.ReadInt32();
					// The Specified flag is set even when the value read is 0, so Write will emit
					// it again. If field 1 appears twice, the later value overwrites the earlier
					// one.
					a.levelSpecified = true;
				}
				else if (i == 2) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.productionPerHour = b.ReadInt32();
					a.productionPerHourSpecified = true;
				}
				else if (i == 3) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.storage = b.ReadInt32();
					a.storageSpecified = true;
				}
				else if (i == 4) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.minHarvestScale = b.ReadInt32();
					a.minHarvestScaleSpecified = true;
				}
				else { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// Any field number other than 1 to 4 is kept as raw extension data on the
					// instance, not discarded.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
				}
			// An empty message with no fields still yields a new, registered instance, so this
			// Read never returns null.
			if(a == null){global::com.zenmera.highlordserver.proto.config.PBGoldenMineConf typedA = new com.zenmera.highlordserver.proto.config.PBGoldenMineConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
			return a;
        }

        /// <summary>
        /// Writes PBGuideConf: six scalar fields (numbers 1 to 6) followed by three strings (7 to
        /// 9), each guarded by its Specified flag.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGuideConf a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBGuideConf)) TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBGuideConf), a.GetType());
			if (a.gidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.gid, b);
			}
			if (a.stepNumSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.stepNum, b);
			}
			if (a.actionTypeSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.actionType, b);
			}
			if (a.levelSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.level, b);
			}
			if (a.preGidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.preGid, b);
			}
			if (a.isForceSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
				// Booleans use varint encoding, so isForce true with field 6 is written as tag
				// 0x30 followed by 0x01.
				global::ProtoBuf.ProtoWriter.WriteBoolean(a.isForce, b);
			}
			// Strings need both the flag and a non-null value. A set flag with a null popText
			// writes nothing for field 7.
			if (a.popTextSpecified && a.popText != null)
			{
				// Length-delimited wire type 2 gives the tag (7 << 3) | 2 = 0x3A; the string's
				// UTF-8 length and bytes follow.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(a.popText, b);
			}
			if (a.iconNameSpecified && a.iconName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(a.iconName, b);
			}
			if (a.iconSpecified && a.icon != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(a.icon, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Reads PBGuideConf with the same lazy creation and Specified bookkeeping as the other
        /// Read methods. The field numbers here must match the Write method above.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGuideConf Read(com.zenmera.highlordserver.proto.config.PBGuideConf a, global::ProtoBuf.ProtoReader b)
        {
			int i;
			while ((i = b.ReadFieldHeader()) > 0)
				if (i == 1) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.gid = b.ReadInt32();
					a.gidSpecified = true;
				}
				else if (i == 2) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.stepNum = b.ReadInt32();
					a.stepNumSpecified = true;
				}
				else if (i == 3) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.actionType = b.ReadInt32();
					a.actionTypeSpecified = true;
				}
				else if (i == 4) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.level = b.ReadInt32();
					a.levelSpecified = true;
				}
				else if (i == 5) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.preGid = b.ReadInt32();
					a.preGidSpecified = true;
				}
				else if (i == 6) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// ReadBoolean treats any non-zero varint as true.
					a.isForce = b.ReadBoolean();
					a.isForceSpecified = true;
				}
				else if (i == 7) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// Each string branch declares its own x, which is legal because every branch
					// body is a separate block.
					string x = b.ReadString();
					// A null result leaves the existing popText unchanged. The Specified flag
					// below is still set either way.
					if (x != null) a.popText = x;
					a.popTextSpecified = true;
				}
				else if (i == 8) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					string x = b.ReadString();
					if (x != null) a.iconName = x;
					a.iconNameSpecified = true;
				}
				else if (i == 9) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					string x = b.ReadString();
					if (x != null) a.icon = x;
					a.iconSpecified = true;
				}
				else { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
				}
			if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
			return a;
        }

        /// <summary>
        /// Writes PBGuideDetailConf. The third field is number 10, not 3, so its number must stay
        /// 10 in both Write and Read for old and new data to agree.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGuideDetailConf a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBGuideDetailConf)) TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBGuideDetailConf), a.GetType());
			if (a.guideGidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.guideGid, b);
			}
			if (a.stepSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.step, b);
			}
			if (a.scenarioIdSpecified)
			{
				// Field 10 with varint encoding gives the tag (10 << 3) | 0 = 80 (0x50), which
				// still fits in one byte.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.scenarioId, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Reads PBGuideDetailConf. Only field numbers 1, 2 and 10 are recognised.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGuideDetailConf Read(com.zenmera.highlordserver.proto.config.PBGuideDetailConf a, global::ProtoBuf.ProtoReader b)
        {
			int i;
			while ((i = b.ReadFieldHeader()) > 0)
				if (i == 1) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideDetailConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideDetailConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.guideGid = b.ReadInt32();
					a.guideGidSpecified = true;
				}
				else if (i == 2) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideDetailConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideDetailConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.step = b.ReadInt32();
					a.stepSpecified = true;
				}
				else if (i == 10) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideDetailConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideDetailConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// This branch handles only field 10; a value arriving as field 3 is not
					// treated as scenarioId.
					a.scenarioId = b.ReadInt32();
					a.scenarioIdSpecified = true;
				}
				else { if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideDetailConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideDetailConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// Field numbers 3 to 9 and anything above 10 land here and are stored as
					// extension data, then re-emitted by Write after the known fields.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
				}
			if(a == null){global::com.zenmera.highlordserver.proto.config.PBGuideDetailConf typedA = new com.zenmera.highlordserver.proto.config.PBGuideDetailConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
			return a;
        }

        /// <summary>
        /// Writes PBHeroArtifactConf: integer fields 1 to 5, string fields 6 and 7, then integer
        /// fields 8 and 9, in field-number order.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBHeroArtifactConf a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBHeroArtifactConf)) TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroArtifactConf), a.GetType());
			if (a.gidSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.gid, b);
			}
			if (a.heroIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.heroId, b);
			}
			if (a.itemIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.itemId, b);
			}
			if (a.heroSkillIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.heroSkillId, b);
			}
			if (a.itemSkillIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.itemSkillId, b);
			}
			// As with the guide strings, nameId and discriptionId are written only when their flag
			// is set and the value is non-null.
			if (a.nameIdSpecified && a.nameId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(a.nameId, b);
			}
			if (a.discriptionIdSpecified && a.discriptionId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(a.discriptionId, b);
			}
			// Integer fields follow the strings again here. The order matches the field numbers,
			// so the output stays sorted by field.
			if (a.itemExtraPassiveSkillIdSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.itemExtraPassiveSkillId, b);
			}
			if (a.powerRankSpecified)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(a.powerRank, b);
			}
			// Extension data is appended last, after field 9, whatever field numbers it holds.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        /// <summary>
        /// Reads PBHeroArtifactConf; the branch for each field number mirrors the matching block in
        /// Write above.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBHeroArtifactConf Read(com.zenmera.highlordserver.proto.config.PBHeroArtifactConf a, global::ProtoBuf.ProtoReader b)
        {
			int i;
			while ((i = b.ReadFieldHeader()) > 0)
				if (i == 1) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.gid = b.ReadInt32();
					a.gidSpecified = true;
				}
				else if (i == 2) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.heroId = b.ReadInt32();
					a.heroIdSpecified = true;
				}
				else if (i == 3) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.itemId = b.ReadInt32();
					a.itemIdSpecified = true;
				}
				else if (i == 4) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.heroSkillId = b.ReadInt32();
					a.heroSkillIdSpecified = true;
				}
				else if (i == 5) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.itemSkillId = b.ReadInt32();
					a.itemSkillIdSpecified = true;
				}
				else if (i == 6) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// A zero-length string on the wire is non-null, so it replaces any existing
					// nameId with an empty string.
					string x = b.ReadString();
					if (x != null) a.nameId = x;
					a.nameIdSpecified = true;
				}
				else if (i == 7) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					string x = b.ReadString();
					if (x != null) a.discriptionId = x;
					a.discriptionIdSpecified = true;
				}
				else if (i == 8) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.itemExtraPassiveSkillId = b.ReadInt32();
					a.itemExtraPassiveSkillIdSpecified = true;
				}
				else if (i == 9) { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					a.powerRank = b.ReadInt32();
					a.powerRankSpecified = true;
				}
				else { if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
					// Unrecognised numbers, for example a field 10, are preserved as extension
					// data instead of raising an error.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
				}
			// As in the other Read methods, an input with no fields still produces a new,
			// registered instance.
			if(a == null){global::com.zenmera.highlordserver.proto.config.PBHeroArtifactConf typedA = new com.zenmera.highlordserver.proto.config.PBHeroArtifactConf();global::ProtoBuf.ProtoReader.NoteObject((object)typedA, b);a = typedA;}
			return a;
        }

    }
}
