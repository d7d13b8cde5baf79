/*
 * Converts several game configuration record types to and from the protobuf binary wire format, as
 * hand-written read and write routines that extend a protobuf-net TypeModel. Each Write takes one
 * record of an exact type and emits its fields as numbered field headers followed by values,
 * skipping optional fields whose Specified flag is false. Each Read loops over field headers until
 * the reader reports no more fields, creates the record lazily on the first field and sets the
 * matching Specified flag for each value it stores. Field numbers the code does not recognise are
 * kept as extension data, and each shown Write ends by appending extension data.
 */
namespace com.zenmera.highlord
{
	using System;
	using System.Collections.Generic;
	using global::ProtoBuf;
	using global::ProtoBuf.Meta;

	public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills a PBHeroSkillConf from the reader's current message, starting from the given
		/// instance or a new one when it is null. Fields 1 to 4 are single int32 values that
		/// overwrite the record's fields, so a field that repeats in the stream keeps its last
		/// value; fields 14 and 15 are int32 lists.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBHeroSkillConf Read(com.zenmera.highlordserver.proto.config.PBHeroSkillConf instance, ProtoBuf.ProtoReader source)
		{
			// ReadFieldHeader returns 0 at the end of the message or sub-message, so the loop
			// stops there; for an empty message it never runs and the block after it creates the
			// record.
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				switch (num)
				{
				// Unknown field numbers land here and are stored in the record's extension data
				// instead of being dropped.
				default:
				{
					// Each branch creates the record only if it is still null, so one object is
					// built at most once per call; NoteObject registers it with the reader before
					// any values are set.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					// ReadInt32 decodes a varint; for example, the bytes 0x96 0x01 decode as 22 +
					// 1×128 = 150.
					int gid = source.ReadInt32();
					instance.gid = gid;
					instance.gidSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					int skill = source.ReadInt32();
					instance.skill0 = skill;
					instance.skill0Specified = true;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					int skillLv = source.ReadInt32();
					instance.skill0Lv = skillLv;
					instance.skill0LvSpecified = true;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					int maxStar = source.ReadInt32();
					instance.maxStar = maxStar;
					instance.maxStarSpecified = true;
					break;
				}
				case 14:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					List<int> list = instance.passiveSkill;
					if (list == null)
					{
						list = new List<int>();
					}
					// The list field arrives in one of two encodings: unpacked, as one header per
					// element, or packed, as a single length-delimited block with wire type
					// String.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						// The field number is kept so that TryReadFieldHeader consumes the next
						// header only when it repeats this same field, which gathers a run of
						// repeated elements in one pass; any other header is left for the outer
						// loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In the packed form the values sit inside a length prefix; for example,
						// the values 5 and 300 become a length of 3 followed by 0x05 0xAC 0x02,
						// and HasSubValue stops once those 3 bytes are used.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						// EndSubItem must be paired with the token from StartSubItem so that the
						// reader resumes after the packed block.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				case 15:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
						instance = pBHeroSkillConf;
					}
					List<int> list = instance.skillinfo;
					if (list == null)
					{
						list = new List<int>();
					}
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				}
			}
			// Guarantees a non-null result even when the message held no fields at all.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBHeroSkillConf pBHeroSkillConf = new com.zenmera.highlordserver.proto.config.PBHeroSkillConf();
				ProtoBuf.ProtoReader.NoteObject(pBHeroSkillConf, source);
				instance = pBHeroSkillConf;
			}
			return instance;
		}

		/// <summary>
		/// Writes a PBHeroTeamConf. Scalar and string fields are written only when their Specified
		/// flag is set, heroId is written element by element, and extension data kept from an
		/// earlier read follows the known fields.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBHeroTeamConf instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is handled here, so a subclass instance throws instead of being
			// written with only its base fields.
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBHeroTeamConf))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroTeamConf), instance.GetType());
			}
			// The Specified flag, not the value, decides whether the field is written, so a gid of
			// 0 with the flag set is still emitted.
			if (instance.gidSpecified)
			{
				int gid = instance.gid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
			}
			// The list is written unpacked, with a separate header before each element: two ids
			// give two field-2 headers, and a null or empty list writes nothing.
			List<int> heroId = instance.heroId;
			if (heroId != null)
			{
				for (int i = 0; i < heroId.Count; i++)
				{
					int item = heroId[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			if (instance.hpScaleSpecified)
			{
				float hpScale = instance.hpScale;
				// Fixed32 always takes 4 bytes; here the header byte is (3 << 3) | 5 = 29,
				// followed by the float's four bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(hpScale, dest);
			}
			if (instance.attackScaleSpecified)
			{
				float attackScale = instance.attackScale;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(attackScale, dest);
			}
			if (instance.apScaleSpecified)
			{
				float apScale = instance.apScale;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(apScale, dest);
			}
			if (instance.physicalArmorScaleSpecified)
			{
				float physicalArmorScale = instance.physicalArmorScale;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(physicalArmorScale, dest);
			}
			if (instance.magicArmorScaleSpecified)
			{
				float magicArmorScale = instance.magicArmorScale;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(magicArmorScale, dest);
			}
			if (instance.nameIdSpecified)
			{
				string nameId = instance.nameId;
				// A string is written only when it is both flagged as specified and non-null, so a
				// flagged null value leaves the field out.
				if (nameId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(nameId, dest);
				}
			}
			if (instance.discriptionIdSpecified)
			{
				string discriptionId = instance.discriptionId;
				if (discriptionId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(discriptionId, dest);
				}
			}
			if (instance.powerRankSpecified)
			{
				int powerRank = instance.powerRank;
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(powerRank, dest);
			}
			// Re-emits fields the reader did not recognise, so that a read followed by a write
			// keeps them.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Fills a PBHeroTeamConf from the reader, mirroring its Write: field 2 accumulates int32
		/// values into a list, fields 3 to 7 are floats, 8 and 9 are strings, and 1 and 10 are
		/// int32 values.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBHeroTeamConf Read(com.zenmera.highlordserver.proto.config.PBHeroTeamConf instance, ProtoBuf.ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				switch (num)
				{
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					int gid = source.ReadInt32();
					instance.gid = gid;
					instance.gidSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					List<int> list = instance.heroId;
					if (list == null)
					{
						list = new List<int>();
					}
					// Reading accepts both packed and unpacked forms, although the matching Write
					// only emits the unpacked form.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					// ReadSingle takes the 4-byte Fixed32 value that Write emits with WriteSingle.
					float hpScale = source.ReadSingle();
					instance.hpScale = hpScale;
					instance.hpScaleSpecified = true;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					float attackScale = source.ReadSingle();
					instance.attackScale = attackScale;
					instance.attackScaleSpecified = true;
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					float apScale = source.ReadSingle();
					instance.apScale = apScale;
					instance.apScaleSpecified = true;
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					float physicalArmorScale = source.ReadSingle();
					instance.physicalArmorScale = physicalArmorScale;
					instance.physicalArmorScaleSpecified = true;
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					float magicArmorScale = source.ReadSingle();
					instance.magicArmorScale = magicArmorScale;
					instance.magicArmorScaleSpecified = true;
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					// The string is stored only when the reader returns non-null, but the
					// Specified flag is set either way.
					string text = source.ReadString();
					if (text != null)
					{
						instance.nameId = text;
					}
					instance.nameIdSpecified = true;
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.discriptionId = text;
					}
					instance.discriptionIdSpecified = true;
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
						ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
						instance = pBHeroTeamConf;
					}
					int powerRank = source.ReadInt32();
					instance.powerRank = powerRank;
					instance.powerRankSpecified = true;
					break;
				}
				}
			}
			// Returns a new empty record when the stream held no fields for it.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBHeroTeamConf pBHeroTeamConf = new com.zenmera.highlordserver.proto.config.PBHeroTeamConf();
				ProtoBuf.ProtoReader.NoteObject(pBHeroTeamConf, source);
				instance = pBHeroTeamConf;
			}
			return instance;
		}

		/// <summary>
		/// Writes a PBIconConf: gid when flagged, then iconId when flagged and non-null, then any
		/// extension data.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBIconConf instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBIconConf))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBIconConf), instance.GetType());
			}
			if (instance.gidSpecified)
			{
				int gid = instance.gid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
			}
			if (instance.iconIdSpecified)
			{
				string iconId = instance.iconId;
				if (iconId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(iconId, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads a PBIconConf: field 1 sets gid, field 2 sets iconId, and every other field number
		/// is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBIconConf Read(com.zenmera.highlordserver.proto.config.PBIconConf instance, ProtoBuf.ProtoReader source)
		{
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
			{
				switch (num)
				{
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBIconConf pBIconConf = new com.zenmera.highlordserver.proto.config.PBIconConf();
						ProtoBuf.ProtoReader.NoteObject(pBIconConf, source);
						instance = pBIconConf;
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBIconConf pBIconConf = new com.zenmera.highlordserver.proto.config.PBIconConf();
						ProtoBuf.ProtoReader.NoteObject(pBIconConf, source);
						instance = pBIconConf;
					}
					int gid = source.ReadInt32();
					instance.gid = gid;
					instance.gidSpecified = true;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBIconConf pBIconConf = new com.zenmera.highlordserver.proto.config.PBIconConf();
						ProtoBuf.ProtoReader.NoteObject(pBIconConf, source);
						instance = pBIconConf;
					}
					// As in the other string fields, iconIdSpecified becomes true even if the
					// reader gives back null.
					string text = source.ReadString();
					if (text != null)
					{
						instance.iconId = text;
					}
					instance.iconIdSpecified = true;
					break;
				}
				}
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBIconConf pBIconConf = new com.zenmera.highlordserver.proto.config.PBIconConf();
				ProtoBuf.ProtoReader.NoteObject(pBIconConf, source);
				instance = pBIconConf;
			}
			return instance;
		}

		/// <summary>
		/// Writes a PBInstanceConf. The first fields up to wallHp, including the type enum, are
		/// written every time with no Specified check, while the later scalars and strings depend
		/// on their flags and the lists are written element by element.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBInstanceConf instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBInstanceConf))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBInstanceConf), instance.GetType());
			}
			// These int32 values are written even when zero, so each output always holds fields 1,
			// 2 and 3, each with a one-byte header.
			int instanceId = instance.instanceId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(instanceId, dest);
			int levelId = instance.levelId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(levelId, dest);
			int levelIndex = instance.levelIndex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(levelIndex, dest);
			com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType type = instance.type;
			// The header is written before the enum value is checked, so an unmapped value throws
			// after the header is already in the output.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			switch (type)
			{
			// Enum members are mapped to fixed wire numbers: GREEN is 1, BLUE is 2
			// and PURPLE is 3. Changing these numbers breaks compatibility with data written
			// earlier.
			case com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			}
			case com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.PURPLE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			}
			default:
			{
				// Any value other than the three mapped members ends the write with an exception.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
				break;
			}
			}
			int staminaCost = instance.staminaCost;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(staminaCost, dest);
			int maxPlayCount = instance.maxPlayCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(maxPlayCount, dest);
			int minUserLevel = instance.minUserLevel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(minUserLevel, dest);
			int wallHp = instance.wallHp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(wallHp, dest);
			// Optional values follow, each emitted only when its Specified flag is set.
			if (instance.playerExpSpecified)
			{
				int playerExp = instance.playerExp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(playerExp, dest);
			}
			// Written unpacked: every element gets its own field-12 header, and a null list writes
			// nothing.
			List<int> heroExp = instance.heroExp;
			if (heroExp != null)
			{
				for (int i = 0; i < heroExp.Count; i++)
				{
					int item = heroExp[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Each reward is a nested message written with wire type String, so it is framed with
			// a length prefix; the header byte is (13 << 3) | 2 = 106.
			List<com.zenmera.highlordserver.proto.config.PBConfReward> reward = instance.reward;
			if (reward != null)
			{
				for (int i = 0; i < reward.Count; i++)
				{
					com.zenmera.highlordserver.proto.config.PBConfReward pBConfReward = reward[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
					// StartSubItem opens the length-prefixed frame and EndSubItem with the same
					// token closes it, so the overload called between them must write exactly one
					// reward.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pBConfReward, dest);
					// Calls the PBConfReward overload of Write in this class to emit the reward's
					// own fields inside the frame.
					Write(pBConfReward, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Float lists are written unpacked as well, 4 bytes per element after each field-14
			// header.
			List<float> revisionAtk = instance.revisionAtk;
			if (revisionAtk != null)
			{
				for (int i = 0; i < revisionAtk.Count; i++)
				{
					float num = revisionAtk[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
					ProtoBuf.ProtoWriter.WriteSingle(num, dest);
				}
			}
			List<float> revisionHp = instance.revisionHp;
			if (revisionHp != null)
			{
				for (int i = 0; i < revisionHp.Count; i++)
				{
					float num = revisionHp[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
					ProtoBuf.ProtoWriter.WriteSingle(num, dest);
				}
			}
			List<int> golds = instance.golds;
			if (golds != null)
			{
				for (int i = 0; i < golds.Count; i++)
				{
					int item = golds[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			if (instance.refreshCountSpecified)
			{
				int refreshCount = instance.refreshCount;
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(refreshCount, dest);
			}
			if (instance.diffCountSpecified)
			{
				int diffCount = instance.diffCount;
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(diffCount, dest);
			}
			if (instance.monsterIconSpecified)
			{
				string monsterIcon = instance.monsterIcon;
				if (monsterIcon != null)
				{
					// Field numbers above 15 need a two-byte header; for field 20 with wire type
					// String the tag is (20 << 3) | 2 = 162, encoded as 0xA2 0x01.
					ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(monsterIcon, dest);
				}
			}
			if (instance.sceneSpecified)
			{
				string scene = instance.scene;
				if (scene != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(scene, dest);
				}
			}
			if (instance.sceneColorSpecified)
			{
				int sceneColor = instance.sceneColor;
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(sceneColor, dest);
			}
			if (instance.enterStageSpecified)
			{
				int enterStage = instance.enterStage;
				ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(enterStage, dest);
			}
			if (instance.monsterNameSpecified)
			{
				string monsterName = instance.monsterName;
				if (monsterName != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(monsterName, dest);
				}
			}
			if (instance.nameIdSpecified)
			{
				string nameId = instance.nameId;
				if (nameId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(nameId, dest);
				}
			}
			if (instance.descriptionIdSpecified)
			{
				string descriptionId = instance.descriptionId;
				if (descriptionId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(descriptionId, dest);
				}
			}
			if (instance.sceneDirectionSpecified)
			{
				int sceneDirection = instance.sceneDirection;
				ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(sceneDirection, dest);
			}
			// Written unpacked like the other int lists; a null or empty list adds nothing to the
			// output.
			List<int> fogColors = instance.fogColors;
			if (fogColors != null)
			{
				for (int i = 0; i < fogColors.Count; i++)
				{
					int item = fogColors[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			if (instance.fogStartSpecified)
			{
				float fogStart = instance.fogStart;
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(fogStart, dest);
			}
			if (instance.fogEndSpecified)
			{
				float fogEnd = instance.fogEnd;
				ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(fogEnd, dest);
			}
			if (instance.specialEffectIdSpecified)
			{
				int specialEffectId = instance.specialEffectId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(specialEffectId, dest);
			}
			if (instance.specialEffectLevelSpecified)
			{
				int specialEffectLevel = instance.specialEffectLevel;
				ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(specialEffectLevel, dest);
			}
			// Appended after all known fields, so unrecognised data kept from reading always comes
			// last in the output.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}
	}
}
