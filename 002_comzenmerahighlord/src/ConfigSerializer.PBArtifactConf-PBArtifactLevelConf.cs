/*
 * Serializes and deserializes artifact configuration records with protobuf-net's low-level reader
 * and writer, mapping each field number to a member by hand. Each message reader loops over field
 * headers until the reader reports the end of the current message or sub-item. It creates the
 * target object only when the first field arrives, or at the end if none did, and sets the
 * matching "Specified" flag for each scalar it reads. The matching writers emit a field only when
 * its flag is set, write repeated values unpacked, and append any unrecognized fields last so that
 * they survive a round trip. Enum readers and writers turn fixed integer codes into enum members
 * and back, and throw on any code outside the listed set.
 */
using ProtoBuf.Meta;
using System;

namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : TypeModel
	{
		/// <summary>
		/// Reads one artifact record from the reader's current position and returns the instance it
		/// filled. The caller either passes an existing object, which keeps any members the stream
		/// does not mention, or passes null so that a new one is made. Field numbers 1 and 3
		/// through 16 map to members, and any other number is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBArtifactConf Read(com.zenmera.highlordserver.proto.config.PBArtifactConf instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the field number of the next tag, or 0 when the message or
			// the enclosing sub-item ends, so this loop consumes exactly this message's fields and
			// leaves the reader ready for the parent.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// Every branch creates the object lazily in the same way, so a message made
					// only of unknown fields still gets an instance to hold them as extension
					// data.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						// Registering the new object with the reader before its fields are read
						// lets protobuf-net's reference tracking resolve references to it while it
						// is still being filled.
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.gid = source.ReadInt32();
					instance.gidSpecified = true;
				}
				else if (num == 3)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// A null string leaves the earlier nameId untouched, but nameIdSpecified is
					// still set to true, so a Write that follows will skip the field only because
					// the text is null.
					string text = source.ReadString();
					if (text != null)
					{
						instance.nameId = text;
					}
					instance.nameIdSpecified = true;
				}
				else if (num == 4)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.icon = text;
					}
					instance.iconSpecified = true;
				}
				else if (num == 5)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.quality = source.ReadInt32();
					instance.qualitySpecified = true;
				}
				else if (num == 6)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.absorbXp = source.ReadInt32();
					instance.absorbXpSpecified = true;
				}
				else if (num == 7)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.showLevel = source.ReadInt32();
					instance.showLevelSpecified = true;
				}
				else if (num == 8)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.info = text;
					}
					instance.infoSpecified = true;
				}
				else if (num == 9)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Repeated int fields can arrive in two encodings, and the branch below
					// chooses one by the wire type that was just read, so both forms add their
					// values to the same list in stream order.
					global::System.Collections.Generic.List<int> list = instance.synthesisFragments;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<int>();
					}
					// Packed form is a single length-delimited block of varints. For example,
					// values 5 and 300 under field 9 arrive as tag 0x4A, length 3, bytes 05 AC 02.
					// HasSubValue reads 5 and then 300 and stops at the block's end.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						// StartSubItem limits the reader to the block's length, and EndSubItem
						// checks that the block was used up and restores the outer limit, so the
						// two calls must always be paired.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Unpacked form repeats the tag before each value, as in 0x48 05 0x48 AC
						// 02 for the same two values. TryReadFieldHeader consumes the next tag
						// only if it carries the same field number, so a run of adjacent repeats
						// is read in one pass.
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num == 10)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactLevelConf> list2 = instance.levelConfMap;
					if (list2 == null)
					{
						list2 = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactLevelConf>();
					}
					// Each artifact level is its own length-delimited message under field 10.
					// Adjacent repeats are read in one pass, and a later repeat of field 10 enters
					// this branch again and appends after the earlier items.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactLevelConf> levels = list2;
						// The token bounds the nested read to this item's length, so the nested
						// Read sees field 0 at the item's end instead of running into the parent's
						// next fields.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh level object for every
						// item, even when that item has no fields.
						com.zenmera.highlordserver.proto.config.PBArtifactLevelConf item = ConfigSerializer.Read((com.zenmera.highlordserver.proto.config.PBArtifactLevelConf)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						levels.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 11)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.buyPrice = source.ReadInt32();
					instance.buyPriceSpecified = true;
				}
				else if (num == 12)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Field 12 follows the same pattern as field 10, with one synthesis-config
					// message per item, each framed by its own sub-item token.
					global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf> list3 = instance.synConf;
					if (list3 == null)
					{
						list3 = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf> synthesisList = list3;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf item2 = ConfigSerializer.Read((com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						synthesisList.Add(item2);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 13)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.type = source.ReadInt32();
					instance.typeSpecified = true;
				}
				else if (num == 14)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Fields 14, 15 and 16 are repeated ints read exactly as field 9 is, and they
					// accept either packed or unpacked encoding.
					global::System.Collections.Generic.List<int> list4 = instance.flopGuideInstance;
					if (list4 == null)
					{
						list4 = new global::System.Collections.Generic.List<int>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list4.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list4.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num == 15)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					global::System.Collections.Generic.List<int> list5 = instance.flopGuideDifficuty;
					if (list5 == null)
					{
						list5 = new global::System.Collections.Generic.List<int>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list5.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list5.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num == 16)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					global::System.Collections.Generic.List<int> list6 = instance.makeUpArts;
					if (list6 == null)
					{
						list6 = new global::System.Collections.Generic.List<int>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list6.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list6.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					// Field 2, and any number above 16, falls through to here.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The raw bytes of the unrecognized field are kept on the instance so that
					// Write can emit them again unchanged.
					source.AppendExtensionData(instance);
				}
			}
			// An empty message still gives a non-null, registered instance whose Specified flags
			// are all false.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBArtifactConf created = new com.zenmera.highlordserver.proto.config.PBArtifactConf();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// The wire codes for artifact types start at 0: ARTIFACT_NORMAL=0, CLOTHING=1, RING=2, SHOES=3.
		/// These codes must match the Read below exactly.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType value, global::ProtoBuf.ProtoWriter dest)
		{
			// The writer emits field header 1 as a varint and then the code, so for example RING
			// becomes the bytes 08 02.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.ARTIFACT_NORMAL)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.CLOTHING)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.RING)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.SHOES)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				return;
			}
			// A value that is not one of the four listed members, such as an integer cast to the
			// enum type, throws and is not written as a raw number.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}

		/// <summary>
		/// Only the varint value is consumed here, so the caller must already have read the field
		/// header. The value parameter plays no part in the result.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType Read(com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType value, global::ProtoBuf.ProtoReader source)
		{
			// The default value is returned only if the exception call in the last branch returns
			// without throwing.
			com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType result = default(com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType);
			int num = source.ReadInt32();
			if (num == 0)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.ARTIFACT_NORMAL;
			}
			else if (num == 1)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.CLOTHING;
			}
			else if (num == 2)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.RING;
			}
			else if (num == 3)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType.SHOES;
			}
			else
			{
				// Any code outside 0 to 3, for example -1 or 4, is rejected and is not turned into
				// an unnamed enum value.
				source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType), num);
			}
			return result;
		}

		/// <summary>
		/// Writes one artifact fragment record as a flat list of fields in ascending field-number
		/// order. These numbers are 1 and 3 through 14, which match the fragment Read below, so its
		/// output reads back into the same members.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf value, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived object throws and is not written with its
			// base-class fields alone, because its extra members would otherwise be lost without
			// notice.
			if (value.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf))
			{
				ConfigSerializer.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf), value.GetType());
			}
			// Every scalar is written only when its Specified flag is true. A zero gid with the
			// flag set is still written as 08 00, while the flag set to false drops the field even
			// when the value is non-zero.
			if (value.gidSpecified)
			{
				int num = value.gid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.descSpecified)
			{
				string text = value.desc;
				// A string whose flag is set but whose value is null is skipped, so the reader
				// will leave that member unset.
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (value.iconSpecified)
			{
				string text = value.icon;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (value.nameIdSpecified)
			{
				string text = value.nameId;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (value.synthesisArtifactGidSpecified)
			{
				int num = value.synthesisArtifactGid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.orderSpecified)
			{
				int num = value.order;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.showListSpecified)
			{
				int num = value.showList;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.textIdSpecified)
			{
				string text = value.textId;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (value.cutIdSpecified)
			{
				int num = value.cutId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.typeSpecified)
			{
				int num = value.type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Repeated ints are written unpacked, with one header per element. The reader takes
			// them through its non-packed branch, and a null or empty list writes nothing.
			global::System.Collections.Generic.List<int> list = value.flopGuideInstance;
			if (list != null)
			{
				foreach (int current in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
				}
			}
			global::System.Collections.Generic.List<int> list2 = value.flopGuideDifficuty;
			if (list2 != null)
			{
				foreach (int current2 in list2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
				}
			}
			if (value.getTypeSpecified)
			{
				int num = value.getType;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Extension data that Read collected from unknown fields is written last, after all
			// the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads one fragment record in the same way as the artifact Read above, with the
		/// fragment's own field map of 1 and 3 through 14. A null instance makes the reader create
		/// a new object, and field 2 or any unknown number is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf Read(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.gid = source.ReadInt32();
					instance.gidSpecified = true;
				}
				else if (num == 3)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// As in the artifact Read, a null string keeps the earlier desc but still
					// marks descSpecified as true.
					string text = source.ReadString();
					if (text != null)
					{
						instance.desc = text;
					}
					instance.descSpecified = true;
				}
				else if (num == 4)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.icon = text;
					}
					instance.iconSpecified = true;
				}
				else if (num == 5)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.nameId = text;
					}
					instance.nameIdSpecified = true;
				}
				else if (num == 6)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.synthesisArtifactGid = source.ReadInt32();
					instance.synthesisArtifactGidSpecified = true;
				}
				else if (num == 7)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.order = source.ReadInt32();
					instance.orderSpecified = true;
				}
				else if (num == 8)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.showList = source.ReadInt32();
					instance.showListSpecified = true;
				}
				else if (num == 9)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.textId = text;
					}
					instance.textIdSpecified = true;
				}
				else if (num == 10)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.cutId = source.ReadInt32();
					instance.cutIdSpecified = true;
				}
				else if (num == 11)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.type = source.ReadInt32();
					instance.typeSpecified = true;
				}
				else if (num == 12)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					global::System.Collections.Generic.List<int> list = instance.flopGuideInstance;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<int>();
					}
					// The reader accepts packed input here even though the fragment Write only
					// ever writes unpacked, so data from either encoder reads the same.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num == 13)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					global::System.Collections.Generic.List<int> list2 = instance.flopGuideDifficuty;
					if (list2 == null)
					{
						list2 = new global::System.Collections.Generic.List<int>();
					}
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							list2.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list2.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num == 14)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.getType = source.ReadInt32();
					instance.getTypeSpecified = true;
				}
				else
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
						global::ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Unknown fields are kept so that the fragment Write can emit them again
					// through AppendExtensionData.
					source.AppendExtensionData(instance);
				}
			}
			// A fragment message with no fields at all still gives a registered instance with
			// every Specified flag false.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf created = new com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Unlike the artifact type, fragment codes start at 1: WEAPON_FRAGMENT=1,
		/// CLOTHING_FRAGMENT=2, RING_FRAGMENT=3, SHOES_FRAGMENT=4. For example, SHOES_FRAGMENT is
		/// written as 08 04.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.WEAPON_FRAGMENT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.CLOTHING_FRAGMENT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.RING_FRAGMENT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				return;
			}
			if (value == com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.SHOES_FRAGMENT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				return;
			}
			// Any other value throws, and that includes the enum's default value if it is not one
			// of the four members above.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}

		/// <summary>
		/// Turns one varint code back into a fragment type, and must match the codes in the Write
		/// above. The field header must already have been consumed by the caller, and the value
		/// parameter is not read.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType Read(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType value, global::ProtoBuf.ProtoReader source)
		{
			com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType result = default(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType);
			int num = source.ReadInt32();
			if (num == 1)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.WEAPON_FRAGMENT;
			}
			else if (num == 2)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.CLOTHING_FRAGMENT;
			}
			else if (num == 3)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.RING_FRAGMENT;
			}
			else if (num == 4)
			{
				result = com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType.SHOES_FRAGMENT;
			}
			else
			{
				// Code 0 is rejected here along with anything above 4, so a zeroed or missing code
				// cannot read back as a fragment type.
				source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType), num);
			}
			return result;
		}

		/// <summary>
		/// Writes one artifact level record, using field numbers 1 to 5 for level, XP to the next
		/// level, attribute configs, passive skill and skill level. This is the per-item encoder
		/// for the items that the artifact Read collects under field 10.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBArtifactLevelConf value, global::ProtoBuf.ProtoWriter dest)
		{
			// An exact type check, as in the fragment Write, so that a subclass cannot be written
			// as a base-class record with its extra data lost.
			if (value.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBArtifactLevelConf))
			{
				ConfigSerializer.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBArtifactLevelConf), value.GetType());
			}
			if (value.levelSpecified)
			{
				int num = value.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.levelUpXpSpecified)
			{
				int num = value.levelUpXp;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Each attribute config is written as its own length-delimited message under field 3,
			// repeated once for each item in list order. A null list writes nothing.
			global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactAttrConf> list = value.attrConfs;
			if (list != null)
			{
				foreach (com.zenmera.highlordserver.proto.config.PBArtifactAttrConf current in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested Write has finished, so these two calls must stay paired around the
					// nested call.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					// Overload resolution on the item's static type sends this call to the
					// attribute-config Write, not back into this method.
					ConfigSerializer.Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			if (value.passiveSkillGidSpecified)
			{
				int num = value.passiveSkillGid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if (value.skillLevelSpecified)
			{
				int num = value.skillLevel;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Unknown fields kept from an earlier read are written last, after fields 1 to 5.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
	}
}
