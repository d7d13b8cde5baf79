/*
 * Encodes and decodes four config message types in the protobuf wire format, as static Write and
 * Read methods of the ConfigSerializer type model. Each Write emits only the scalar and string
 * fields whose matching Specified flag is set, in ascending field-number order, then each element
 * of each repeated list, then any preserved unknown fields. Each Read loops over field headers,
 * creates the target object the first time a field arrives, and sets the Specified flag of every
 * scalar or string it reads. Repeated fields are accepted in both packed and unpacked form. Fields
 * whose numbers a reader does not know are kept through the reader's extension-data hook, so a
 * Write after a Read can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
	public	sealed	partial	class	ConfigSerializer	:	TypeModel
	{
		/// <summary>
		/// Decodes a PBEquipEnhanceConf from the reader, filling the given instance or creating one
		/// when value is null. Fields 1 to 5 are all read as Int32 varints; any other field number
		/// falls through to extension data. The result is never null, even for empty input.
		/// </summary>
		private	static	com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	Read(
																							com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	value,
																							ProtoReader	source)
		{
			int	fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; the fields can arrive in any order.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				int	intValue;
				switch (fieldNumber)
				{
				case 1:
					// The instance is created only once a field is seen, so a caller that passes
					// an existing object has its fields updated in place instead.
					if (value == null)
					{
						com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
						// Registers the new instance with the reader right after creation, before
						// any of its fields are assigned.
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					// If field 1 appears twice, the second value overwrites the first, so the last
					// occurrence wins.
					intValue	=	source.ReadInt32();
					value.equipType	=	intValue;
					// The flag marks the field as present, so the matching writer emits it again
					// even when its value is 0.
					value.equipTypeSpecified	=	true;
					// continue restarts the loop and skips the extension-data step below, which
					// only unknown field numbers should reach.
					continue;
				case 2:
					if (value == null)
					{
						com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.equipQuality	=	intValue;
					value.equipQualitySpecified	=	true;
					continue;
				case 3:
					if (value == null)
					{
						com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.equipLevel	=	intValue;
					value.equipLevelSpecified	=	true;
					continue;
				case 4:
					if (value == null)
					{
						com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.enhanceGold	=	intValue;
					value.enhanceGoldSpecified	=	true;
					continue;
				case 5:
					if (value == null)
					{
						com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.returnGold	=	intValue;
					value.returnGoldSpecified	=	true;
					continue;
				}
				// Reached only when the switch matched no case, that is, for a field number other
				// than 1 to 5.
				if (value == null)
				{
					com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
					ProtoReader.NoteObject(created,	source);
					value	=	created;
				}
				// Stores the raw unknown field on the object, so a later write can append it
				// unchanged.
				source.AppendExtensionData(value);
			}
			// Covers a message with no fields at all: an empty instance is returned rather than
			// null.
			if (value == null)
			{
				com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf	created	=	new com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf();
				ProtoReader.NoteObject(created,	source);
				value	=	created;
			}
			return	value;
		}

		/// <summary>
		/// Encodes a PBEquipFragmentConf: fields 1 to 6 are guarded by their Specified flags, and
		/// fields 7 and 8 are repeated Int32 lists. Passing a null value throws at the GetType
		/// call.
		/// </summary>
		private	static	void	Write(com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	value,
																	ProtoWriter	dest)
		{
			// Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype
			// throw before any bytes are written.
			if (value.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBEquipFragmentConf))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBEquipFragmentConf),	value.GetType());
			}
			// A gid of 0 is still written when gidSpecified is true, and a nonzero gid is skipped
			// when it is false.
			if (value.gidSpecified)
			{
				int	gid	=	value.gid;
				// Variant wire type: Int32 values are written as varints, so a small value such as
				// 5 takes one byte, while a negative value takes ten.
				ProtoWriter.WriteFieldHeader(1,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(gid,	dest);
			}
			if (value.synthesisCountSpecified)
			{
				int	synthesisCount	=	value.synthesisCount;
				ProtoWriter.WriteFieldHeader(2,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(synthesisCount,	dest);
			}
			if (value.equipGidSpecified)
			{
				int	equipGid	=	value.equipGid;
				ProtoWriter.WriteFieldHeader(3,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(equipGid,	dest);
			}
			if (value.nameIdSpecified)
			{
				string	nameId	=	value.nameId;
				// A null string is skipped even when its flag is set, so Specified alone does not
				// guarantee that field 4 appears in the output.
				if (nameId	!=	null)
				{
					ProtoWriter.WriteFieldHeader(4,	WireType.String,	dest);
					ProtoWriter.WriteString(nameId,	dest);
				}
			}
			if (value.infoSpecified)
			{
				string	info	=	value.info;
				if (info	!=	null)
				{
					ProtoWriter.WriteFieldHeader(5,	WireType.String,	dest);
					ProtoWriter.WriteString(info,	dest);
				}
			}
			if (value.getTypeSpecified)
			{
				int	getType	=	value.getType;
				ProtoWriter.WriteFieldHeader(6,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(getType,	dest);
			}
			// Each element gets its own field-7 header (the unpacked form). A list [3, 4] produces
			// two header-and-varint pairs. A null or empty list writes nothing.
			List<int>	flopGuideInstance	=	value.flopGuideInstance;
			if (flopGuideInstance	!=	null)
			{
				List<int>	instances	=	flopGuideInstance;
				foreach (int instance in instances)
				{
					ProtoWriter.WriteFieldHeader(7,	WireType.Variant,	dest);
					ProtoWriter.WriteInt32(instance,	dest);
				}
			}
			// Written in the same unpacked form as field 7. The reader below accepts this form as
			// well as the packed one.
			List<int>	flopGuideDifficuty	=	value.flopGuideDifficuty;
			if (flopGuideDifficuty	!=	null)
			{
				List<int>	difficulties	=	flopGuideDifficuty;
				foreach (int difficulty in difficulties)
				{
					ProtoWriter.WriteFieldHeader(8,	WireType.Variant,	dest);
					ProtoWriter.WriteInt32(difficulty,	dest);
				}
			}
			// Unknown fields kept from an earlier Read are appended after all known fields.
			ProtoWriter.AppendExtensionData(value,	dest);
		}

		/// <summary>
		/// Decodes a PBEquipFragmentConf. Here each case ends with break, and unknown numbers go
		/// through the default branch, so the flow matches the continue-based readers. Fields 7 and
		/// 8 accept both repeated encodings.
		/// </summary>
		private	static	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	Read(
																										com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	value,
																										ProtoReader	source)
		{
			int	fieldNumber;
			while ((fieldNumber	=	source.ReadFieldHeader())	>	0)
			{
				int	repeatedField;
				switch (fieldNumber)
				{
				case	1:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						int	gid	=	source.ReadInt32();
						value.gid	=	gid;
						value.gidSpecified	=	true;
						break;
					}
				case	2:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						int	synthesisCount	=	source.ReadInt32();
						value.synthesisCount	=	synthesisCount;
						value.synthesisCountSpecified	=	true;
						break;
					}
				case	3:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						int	equipGid	=	source.ReadInt32();
						value.equipGid	=	equipGid;
						value.equipGidSpecified	=	true;
						break;
					}
				case	4:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// A null result leaves any earlier nameId in place, yet nameIdSpecified is
						// still set below.
						string	nameId	=	source.ReadString();
						if	(nameId	!=	null)
						{
							value.nameId	=	nameId;
						}
						value.nameIdSpecified	=	true;
						break;
					}
				case	5:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						string	info	=	source.ReadString();
						if	(info	!=	null)
						{
							value.info	=	info;
						}
						value.infoSpecified	=	true;
						break;
					}
				case	6:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						int	getType	=	source.ReadInt32();
						value.getType	=	getType;
						value.getTypeSpecified	=	true;
						break;
					}
				case	7:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Reuses the object's existing list when there is one, so values from
						// repeated occurrences are added after the earlier ones.
						List<int>	instances	=	value.flopGuideInstance	??	new	List<int>();
						// Unpacked encoding carries a Variant header per element; packed encoding
						// is a single length-delimited block, marked by WireType.String.
						if	(source.WireType	!=	WireType.String)
						{
							// TryReadFieldHeader consumes the next header only if it carries this
							// same field number. Otherwise it leaves the header for the outer
							// loop, so adjacent elements are read in one pass.
							repeatedField	=	source.FieldNumber;
							do
							{
								instances.Add(source.ReadInt32());
							}
							while	(source.TryReadFieldHeader(repeatedField));
						}
						else
						{
							// StartSubItem limits reading to the block's declared length, and
							// every varint inside it is one element.
							SubItemToken	token	=	ProtoReader.StartSubItem(source);
							// HasSubValue becomes false at the block's end. A block holding 3 and
							// 4 therefore adds two values and then stops.
							while	(ProtoReader.HasSubValue(WireType.Variant,	source))
							{
								instances.Add(source.ReadInt32());
							}
							// Closes the block so that reading resumes in the enclosing message
							// after its last byte.
							ProtoReader.EndSubItem(token,	source);
						}
						break;
					}
				case	8:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Field 8 follows the same packed-or-unpacked handling as field 7.
						List<int>	difficulties	=	value.flopGuideDifficuty	??	new	List<int>();
						if	(source.WireType	!=	WireType.String)
						{
							repeatedField	=	source.FieldNumber;
							do
							{
								difficulties.Add(source.ReadInt32());
							}
							while	(source.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken	token	=	ProtoReader.StartSubItem(source);
							while	(ProtoReader.HasSubValue(WireType.Variant,	source))
							{
								difficulties.Add(source.ReadInt32());
							}
							ProtoReader.EndSubItem(token,	source);
						}
						break;
					}
				// Any field number outside 1 to 8 is stored as extension data rather than dropped.
				default:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						source.AppendExtensionData(value);
						break;
					}
				}
			}
			// Empty input still yields a new, empty PBEquipFragmentConf.
			if	(value	==	null)
			{
				com.zenmera.highlordserver.proto.config.PBEquipFragmentConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipFragmentConf();
				ProtoReader.NoteObject(created,	source);
				value	=	created;
			}
			return	value;
		}

		/// <summary>
		/// Encodes a PBEquipSmelterConf: two flag-guarded scalars, then a repeated Int32 list, a
		/// repeated nested PBConfReward list, and a repeated double list.
		/// </summary>
		private	static	void	Write(com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	value,
																	ProtoWriter	dest)
		{
			if (value.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBEquipSmelterConf))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBEquipSmelterConf),	value.GetType());
			}
			if (value.qualityBaseSpecified)
			{
				int	qualityBase	=	value.qualityBase;
				ProtoWriter.WriteFieldHeader(1,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(qualityBase,	dest);
			}
			if (value.correctorFactorSpecified)
			{
				double	correctorFactor	=	value.correctorFactor;
				// Doubles use the Fixed64 wire type and always take eight bytes, whatever their
				// value.
				ProtoWriter.WriteFieldHeader(2,	WireType.Fixed64,	dest);
				ProtoWriter.WriteDouble(correctorFactor,	dest);
			}
			List<int>	randomList	=	value.randomList;
			if (randomList	!=	null)
			{
				List<int>	randoms	=	randomList;
				foreach (int current in randoms)
				{
					ProtoWriter.WriteFieldHeader(3,	WireType.Variant,	dest);
					ProtoWriter.WriteInt32(current,	dest);
				}
			}
			// Each reward is a nested message, written as a length-delimited field 4 with one
			// header per element.
			List<com.zenmera.highlordserver.proto.config.PBConfReward>	rouletteConfs	=	value.rouletteConfs;
			if (rouletteConfs	!=	null)
			{
				List<com.zenmera.highlordserver.proto.config.PBConfReward>	rewards	=	rouletteConfs;
				foreach (com.zenmera.highlordserver.proto.config.PBConfReward reward in rewards)
				{
					ProtoWriter.WriteFieldHeader(4,	WireType.String,	dest);
					// StartSubItem opens the length-prefixed region, and EndSubItem closes it once
					// the nested fields are written.
					SubItemToken	token	=	ProtoWriter.StartSubItem(reward,	dest);
					// Overload resolution on the PBConfReward type picks the matching Write method
					// of this same class.
					ConfigSerializer.Write(reward,	dest);
					ProtoWriter.EndSubItem(token,	dest);
				}
			}
			List<double>	rouletteProbs	=	value.rouletteProbs;
			if (rouletteProbs	!=	null)
			{
				List<double>	probs	=	rouletteProbs;
				foreach (double prob in probs)
				{
					// Each probability gets its own Fixed64 header, so a list of three
					// probabilities writes three headers and 24 bytes of values.
					ProtoWriter.WriteFieldHeader(5,	WireType.Fixed64,	dest);
					ProtoWriter.WriteDouble(prob,	dest);
				}
			}
			ProtoWriter.AppendExtensionData(value,	dest);
		}

		/// <summary>
		/// Decodes a PBEquipSmelterConf. Field 2 is a double, fields 3 and 5 accept packed or
		/// unpacked lists, and field 4 reads nested PBConfReward messages.
		/// </summary>
		private	static	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	Read(
																										com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	value,
																										ProtoReader	source)
		{
			int	fieldNumber;
			while ((fieldNumber	=	source.ReadFieldHeader())	>	0)
			{
				int	repeatedField;
				switch (fieldNumber)
				{
				case	1:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						int	qualityBase	=	source.ReadInt32();
						value.qualityBase	=	qualityBase;
						value.qualityBaseSpecified	=	true;
						break;
					}
				case	2:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Reads eight little-endian bytes; a repeated field 2 overwrites the
						// earlier value.
						double	correctorFactor	=	source.ReadDouble();
						value.correctorFactor	=	correctorFactor;
						value.correctorFactorSpecified	=	true;
						break;
					}
				case	3:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						List<int>	randoms	=	value.randomList	??	new	List<int>();
						if	(source.WireType	!=	WireType.String)
						{
							repeatedField	=	source.FieldNumber;
							do
							{
								randoms.Add(source.ReadInt32());
							}
							while	(source.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken	token	=	ProtoReader.StartSubItem(source);
							while	(ProtoReader.HasSubValue(WireType.Variant,	source))
							{
								randoms.Add(source.ReadInt32());
							}
							ProtoReader.EndSubItem(token,	source);
						}
						break;
					}
				case	4:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Message-typed repeated fields have no packed form, so no wire-type check
						// is made here; each element is its own length-delimited item.
						List<com.zenmera.highlordserver.proto.config.PBConfReward>	rewards	=	value.rouletteConfs	??	new	List<com.zenmera.highlordserver.proto.config.PBConfReward>();
						repeatedField	=	source.FieldNumber;
						do
						{
							// Each pass of the loop reads one nested reward; consecutive field-4
							// headers are taken in the same loop through TryReadFieldHeader.
							List<com.zenmera.highlordserver.proto.config.PBConfReward>	target	=	rewards;
							SubItemToken	token	=	ProtoReader.StartSubItem(source);
							// The cast to PBConfReward selects the matching Read overload, and
							// passing null makes that overload produce a fresh instance for each
							// element.
							com.zenmera.highlordserver.proto.config.PBConfReward	reward	=	Read((com.zenmera.highlordserver.proto.config.PBConfReward)null,	source);
							// Must follow the nested Read, so that the outer reader continues
							// right after the reward's bytes.
							ProtoReader.EndSubItem(token,	source);
							target.Add(reward);
						}
						while	(source.TryReadFieldHeader(repeatedField));
						break;
					}
				case	5:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// As with field 3, the unpacked form is recognised by any wire type other
						// than String.
						List<double>	probs	=	value.rouletteProbs	??	new	List<double>();
						if	(source.WireType	!=	WireType.String)
						{
							repeatedField	=	source.FieldNumber;
							do
							{
								probs.Add(source.ReadDouble());
							}
							while	(source.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken	token	=	ProtoReader.StartSubItem(source);
							// Inside a packed block, each element is an eight-byte Fixed64 value,
							// so a 16-byte block gives two probabilities.
							while	(ProtoReader.HasSubValue(WireType.Fixed64,	source))
							{
								probs.Add(source.ReadDouble());
							}
							ProtoReader.EndSubItem(token,	source);
						}
						break;
					}
				default:
					{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Unknown field numbers are preserved rather than skipped.
						source.AppendExtensionData(value);
						break;
					}
				}
			}
			// Returns an empty instance when no field was read.
			if	(value	==	null)
			{
				com.zenmera.highlordserver.proto.config.PBEquipSmelterConf	created	=	new	com.zenmera.highlordserver.proto.config.PBEquipSmelterConf();
				ProtoReader.NoteObject(created,	source);
				value	=	created;
			}
			return	value;
		}

		/// <summary>
		/// Encodes a PBFlagEffectConf: eight optional fields in ascending number order, each
		/// written only when its Specified flag is set, and the two strings also only when
		/// non-null.
		/// </summary>
		private	static	void	Write(com.zenmera.highlordserver.proto.config.PBFlagEffectConf	value,
																	ProtoWriter	dest)
		{
			if (value.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBFlagEffectConf))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBFlagEffectConf),	value.GetType());
			}
			if (value.flagNOSpecified)
			{
				int	flagNO	=	value.flagNO;
				ProtoWriter.WriteFieldHeader(1,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(flagNO,	dest);
			}
			if (value.mountTypeSpecified)
			{
				int	mountType	=	value.mountType;
				ProtoWriter.WriteFieldHeader(2,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(mountType,	dest);
			}
			if (value.effectNameSpecified)
			{
				string	effectName	=	value.effectName;
				if (effectName	!=	null)
				{
					ProtoWriter.WriteFieldHeader(3,	WireType.String,	dest);
					ProtoWriter.WriteString(effectName,	dest);
				}
			}
			if (value.effectSpecialShowSpecified)
			{
				int	effectSpecialShow	=	value.effectSpecialShow;
				ProtoWriter.WriteFieldHeader(4,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(effectSpecialShow,	dest);
			}
			if (value.followBoneSpecified)
			{
				// A bool is written as a one-byte varint, 1 for true and 0 for false, under field
				// 5.
				bool	followBone	=	value.followBone;
				ProtoWriter.WriteFieldHeader(5,	WireType.Variant,	dest);
				ProtoWriter.WriteBoolean(followBone,	dest);
			}
			if (value.offsetIgnoreTypeSpecified)
			{
				int	offsetIgnoreType	=	value.offsetIgnoreType;
				ProtoWriter.WriteFieldHeader(6,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(offsetIgnoreType,	dest);
			}
			// As with effectName, a null showStringID is omitted even when its flag says it is
			// present.
			if (value.showStringIDSpecified)
			{
				string	showStringID	=	value.showStringID;
				if (showStringID	!=	null)
				{
					ProtoWriter.WriteFieldHeader(7,	WireType.String,	dest);
					ProtoWriter.WriteString(showStringID,	dest);
				}
			}
			if (value.specialSkillGidSpecified)
			{
				int	specialSkillGid	=	value.specialSkillGid;
				ProtoWriter.WriteFieldHeader(8,	WireType.Variant,	dest);
				ProtoWriter.WriteInt32(specialSkillGid,	dest);
			}
			// Extension data is written last, after field 8.
			ProtoWriter.AppendExtensionData(value,	dest);
		}

		/// <summary>
		/// Decodes a PBFlagEffectConf with the same continue-based flow as the PBEquipEnhanceConf
		/// reader: known fields 1 to 8 restart the loop, and anything else reaches the extension
		/// step after the switch.
		/// </summary>
		private	static	com.zenmera.highlordserver.proto.config.PBFlagEffectConf	Read(
																										com.zenmera.highlordserver.proto.config.PBFlagEffectConf	value,
																										ProtoReader	source)
		{
			int	fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				int	intValue;
				switch (fieldNumber)
				{
				case 1:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.flagNO	=	intValue;
					value.flagNOSpecified	=	true;
					continue;
				}
				case 2:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.mountType	=	intValue;
					value.mountTypeSpecified	=	true;
					continue;
				}
				case 3:
				{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// A null string does not clear a previously set effectName, though
						// effectNameSpecified becomes true.
						string	effectName	=	source.ReadString();
						if	(effectName	!=	null)
						{
							value.effectName	=	effectName;
						}
						value.effectNameSpecified	=	true;
						continue;
				}
				case 4:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.effectSpecialShow	=	intValue;
					value.effectSpecialShowSpecified	=	true;
					continue;
				}
				case 5:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					// Any nonzero varint reads as true.
					bool	followBone	=	source.ReadBoolean();
					value.followBone	=	followBone;
					value.followBoneSpecified	=	true;
					continue;
				}
				case 6:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.offsetIgnoreType	=	intValue;
					value.offsetIgnoreTypeSpecified	=	true;
					continue;
				}
				case 7:
				{
						if	(value	==	null)
						{
							com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
							ProtoReader.NoteObject(created,	source);
							value	=	created;
						}
						// Same null handling as field 3: the old value stays, and the flag is set.
						string	showStringID	=	source.ReadString();
						if	(showStringID	!=	null)
						{
							value.showStringID	=	showStringID;
						}
						value.showStringIDSpecified	=	true;
						continue;
				}
				case 8:
				{
					if	(value	==	null)
					{
						com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
						ProtoReader.NoteObject(created,	source);
						value	=	created;
					}
					intValue	=	source.ReadInt32();
					value.specialSkillGid	=	intValue;
					value.specialSkillGidSpecified	=	true;
					continue;
				}
				}
				// Only field numbers outside 1 to 8 get here, because every matched case continues
				// the loop.
				if	(value	==	null)
				{
					com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
					ProtoReader.NoteObject(created,	source);
					value	=	created;
				}
				source.AppendExtensionData(value);
			}
			// With no fields in the input, an empty PBFlagEffectConf is created and returned, so
			// callers never receive null.
			if	(value	==	null)
			{
				com.zenmera.highlordserver.proto.config.PBFlagEffectConf	created	=	new	com.zenmera.highlordserver.proto.config.PBFlagEffectConf();
				ProtoReader.NoteObject(created,	source);
				value	=	created;
			}
			return	value;
		}
	}
}
