/*
 * Converts one config record type to and from the protobuf wire format with protobuf-net, and
 * routes serialization of the whole config type set by integer key. Write emits each scalar field
 * only when its Specified flag is set, then the repeated skills list, then any stored unrecognised
 * fields. Read walks field headers until the message ends, creates the target object only when
 * needed, and sets the matching Specified flags so that a later Write reproduces the same fields.
 * GetKeyImpl turns a Type into the key that Serialize switches on, and key 116 leads to the Write
 * in this file.
 */
namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fields are written in ascending number order, 1 through 10, followed by the extension
		/// data. No length prefix or group marker is written around them, so any enclosing framing
		/// comes from the caller's writer.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBWarriorLevelConf obj, ProtoBuf.ProtoWriter writer)
		{
			// The comparison is on the exact type, not an "is" test. An instance of a subclass is
			// rejected through ThrowUnexpectedSubtype, because only the fields listed below would
			// be written for it.
			if (((object)obj).GetType() != (object)typeof(com.zenmera.highlordserver.proto.config.PBWarriorLevelConf))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBWarriorLevelConf), ((object)obj).GetType());
			}
			// A field is emitted only when its Specified flag is true. A value of 0 with the flag
			// cleared is left out, while 0 with the flag set is written. Read sets the same flag,
			// so whether a field is present survives a round trip.
			if (obj.warriorLevelSpecified)
			{
				int num = obj.warriorLevel;
				// The header is (field << 3) | wire type 0, which fits in one byte here: field 1
				// gives 0x08 and field 9 gives 0x48. WriteInt32 as a varint takes 1 to 5 bytes for
				// non-negative values, so 300 becomes 0xAC 0x02. A negative value such as -1 is
				// sign-extended and takes 10 bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			if (obj.hpSpecified)
			{
				int num2 = obj.hp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			if (obj.attackSpecified)
			{
				int num3 = obj.attack;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			if (obj.apSpecified)
			{
				int num4 = obj.ap;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			if (obj.physicalArmorSpecified)
			{
				int num5 = obj.physicalArmor;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			if (obj.magicArmorSpecified)
			{
				int num6 = obj.magicArmor;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			if (obj.skill0Specified)
			{
				int num7 = obj.skill0;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			if (obj.skill0LvSpecified)
			{
				int num8 = obj.skill0Lv;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
			}
			if (obj.powerRankSpecified)
			{
				int num9 = obj.powerRank;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
			}
			// Repeated values are written unpacked, each behind its own field-10 header (0x50).
			// The list [3, 300] becomes 0x50 0x03 0x50 0xAC 0x02. A null list and an empty list
			// both produce no bytes, so a reader cannot tell them apart.
			System.Collections.Generic.List<int> skills = obj.skills;
			if (skills != null)
			{
				System.Collections.Generic.List<int> list = skills;
				foreach (int item in list)
				{
					// The header sits inside the loop, so n elements cost n one-byte headers plus
					// their varints.
					ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
			// Fields that Read did not recognise, and stored on the object, are emitted again
			// after all known fields. This lets unrecognised data survive a read-then-write pass.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Merges fields from the reader into obj, or into a new instance when obj is null, and
		/// returns the instance that received them. Fields may arrive in any order and may repeat.
		/// For a scalar the last value read wins: if field 2 arrives as 10 and then as 20, hp ends
		/// up as 20.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBWarriorLevelConf Read(com.zenmera.highlordserver.proto.config.PBWarriorLevelConf obj, ProtoBuf.ProtoReader reader)
		{
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Each case must consume its whole value so that the next call lands on a
			// header.
			for (int num = reader.ReadFieldHeader(); num > 0; num = reader.ReadFieldHeader())
			{
				switch (num)
				{
				case 1:
					// The instance is created only once a field is actually present, so an obj
					// supplied by the caller is updated in place rather than replaced. The same
					// guard is repeated in every case.
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						// NoteObject registers the new instance with the reader before any field
						// is filled in, which lets protobuf-net resolve later references to this
						// same object in the stream.
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf, reader);
						obj = pBWarriorLevelConf;
					}
					obj.warriorLevel = reader.ReadInt32();
					// Setting the flag here is what lets Write emit the field again, including an
					// explicit 0.
					obj.warriorLevelSpecified = true;
					continue;
				case 2:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf2 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf2, reader);
						obj = pBWarriorLevelConf2;
					}
					obj.hp = reader.ReadInt32();
					obj.hpSpecified = true;
					continue;
				case 3:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf3 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf3, reader);
						obj = pBWarriorLevelConf3;
					}
					obj.attack = reader.ReadInt32();
					obj.attackSpecified = true;
					continue;
				case 4:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf4 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf4, reader);
						obj = pBWarriorLevelConf4;
					}
					obj.ap = reader.ReadInt32();
					obj.apSpecified = true;
					continue;
				case 5:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf5 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf5, reader);
						obj = pBWarriorLevelConf5;
					}
					obj.physicalArmor = reader.ReadInt32();
					obj.physicalArmorSpecified = true;
					continue;
				case 6:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf6 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf6, reader);
						obj = pBWarriorLevelConf6;
					}
					obj.magicArmor = reader.ReadInt32();
					obj.magicArmorSpecified = true;
					continue;
				case 7:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf7 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf7, reader);
						obj = pBWarriorLevelConf7;
					}
					obj.skill0 = reader.ReadInt32();
					obj.skill0Specified = true;
					continue;
				case 8:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf8 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf8, reader);
						obj = pBWarriorLevelConf8;
					}
					obj.skill0Lv = reader.ReadInt32();
					obj.skill0LvSpecified = true;
					continue;
				case 9:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf9 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf9, reader);
						obj = pBWarriorLevelConf9;
					}
					obj.powerRank = reader.ReadInt32();
					obj.powerRankSpecified = true;
					continue;
				// Field 10 accepts both encodings a sender may use for a repeated int32, so the
				// list is read correctly whether or not it was packed.
				case 10:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf10 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
						ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf10, reader);
						obj = pBWarriorLevelConf10;
					}
					// When obj.skills already holds a list, the decoded values are added to it.
					// Values from repeated occurrences of field 10 accumulate rather than replace
					// one another, so reading into an object that already has skills appends to
					// them.
					System.Collections.Generic.List<int> skills = obj.skills;
					if (skills == null)
					{
						skills = new System.Collections.Generic.List<int>();
					}
					// A wire type other than String means the values are not packed. Each value
					// then sits behind its own header, which is the form Write produces.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number. A run such as 0x50 0x03 0x50 0xAC 0x02 therefore yields 3
						// and 300 in one pass. A header with a different number is left for the
						// outer loop.
						do
						{
							skills.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed form: one length-delimited block. For example, 0x52 0x03 0x03
						// 0xAC 0x02 holds three bytes that decode to 3 and 300. StartSubItem reads
						// the length and limits the reader to that block until EndSubItem is
						// called.
						ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue reports whether any bytes remain inside the block. An empty
						// block of length 0 adds nothing to the list.
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							skills.Add(reader.ReadInt32());
						}
						// EndSubItem takes the token from StartSubItem and restores the outer
						// message's bounds. Without it, the next header would be read against the
						// wrong limit.
						ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					}
					continue;
				}
				}
				// This code is reached only for field numbers outside 1 to 10, since every matched
				// case continues the loop.
				if (obj == null)
				{
					com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf11 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
					ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf11, reader);
					obj = pBWarriorLevelConf11;
				}
				// The unrecognised field is copied into the object's extension data rather than
				// discarded. Write later emits it again through ProtoWriter.AppendExtensionData.
				reader.AppendExtensionData(obj);
			}
			// An empty message still produces a fresh instance. The method therefore never returns
			// null, even when obj was null and no fields were read.
			if (obj == null)
			{
				com.zenmera.highlordserver.proto.config.PBWarriorLevelConf pBWarriorLevelConf12 = new com.zenmera.highlordserver.proto.config.PBWarriorLevelConf();
				ProtoBuf.ProtoReader.NoteObject(pBWarriorLevelConf12, reader);
				obj = pBWarriorLevelConf12;
			}
			return obj;
		}
		/// <summary>
		/// Maps a runtime Type to the integer key that Serialize switches on, using the knownTypes
		/// dictionary. A return of -1 tells the protobuf-net base class that no key exists for the
		/// type.
		/// </summary>
		protected override int GetKeyImpl(System.Type type)
		{
			int result = default(int);
			// The lookup is by exact Type, so a subclass of a type held in the dictionary does not
			// match here.
			if (ConfigSerializer.knownTypes.TryGetValue(type, out result))
			{
				return result;
			}
			return -1;
		}
		/// <summary>
		/// Dispatches on the key from GetKeyImpl. It casts value to the type that goes with that
		/// key and calls the matching Write overload. The cast throws InvalidCastException when
		/// value's runtime type does not fit the key.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
		{
			// Each key from 0 to 116 has exactly one case. A key outside that range matches no
			// case, and the method returns without writing anything.
			switch (key)
			{
			case 0:
				// The overload is chosen at compile time from the cast's static type, so each case
				// reaches a separate Write method.
				Write((com.zenmera.highlordserver.proto.config.ComparatorEnum)value, dest);
				break;
			case 1:
				Write((com.zenmera.highlordserver.proto.config.PBAbilityType)value, dest);
				break;
			case 2:
				Write((com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf)value, dest);
				break;
			case 3:
				Write((com.zenmera.highlordserver.proto.config.PBArenaShopConf)value, dest);
				break;
			case 4:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactAttrConf)value, dest);
				break;
			case 5:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactConf)value, dest);
				break;
			case 6:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType)value, dest);
				break;
			case 7:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf)value, dest);
				break;
			case 8:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType)value, dest);
				break;
			case 9:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactLevelConf)value, dest);
				break;
			case 10:
				Write((com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf)value, dest);
				break;
			case 11:
				Write((com.zenmera.highlordserver.proto.config.PBAttackArmorConf)value, dest);
				break;
			case 12:
				Write((com.zenmera.highlordserver.proto.config.PBAttackConfigType)value, dest);
				break;
			case 13:
				Write((com.zenmera.highlordserver.proto.config.PBAttackEffectType)value, dest);
				break;
			case 14:
				Write((com.zenmera.highlordserver.proto.config.PBAttackType)value, dest);
				break;
			case 15:
				Write((com.zenmera.highlordserver.proto.config.PBAttributeConf)value, dest);
				break;
			case 16:
				Write((com.zenmera.highlordserver.proto.config.PBAttrMappingConf)value, dest);
				break;
			case 17:
				Write((com.zenmera.highlordserver.proto.config.PBBattleEnum)value, dest);
				break;
			case 18:
				Write((com.zenmera.highlordserver.proto.config.PBBattleEnum.PBTechTarget)value, dest);
				break;
			case 19:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingConf)value, dest);
				break;
			case 20:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType)value, dest);
				break;
			case 21:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingCountConf)value, dest);
				break;
			case 22:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf)value, dest);
				break;
			case 23:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf)value, dest);
				break;
			case 24:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf)value, dest);
				break;
			case 25:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingProductionConf)value, dest);
				break;
			case 26:
				Write((com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf)value, dest);
				break;
			case 27:
				Write((com.zenmera.highlordserver.proto.config.PBCastleWallConf)value, dest);
				break;
			case 28:
				Write((com.zenmera.highlordserver.proto.config.PBCondition)value, dest);
				break;
			case 29:
				Write((com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar)value, dest);
				break;
			case 30:
				Write((com.zenmera.highlordserver.proto.config.PBConditionsConf)value, dest);
				break;
			case 31:
				Write((com.zenmera.highlordserver.proto.config.PBConf)value, dest);
				break;
			case 32:
				Write((com.zenmera.highlordserver.proto.config.PBConfReward)value, dest);
				break;
			case 33:
				Write((com.zenmera.highlordserver.proto.config.PBCrusadeBonus)value, dest);
				break;
			case 34:
				Write((com.zenmera.highlordserver.proto.config.PBDailyTaskConf)value, dest);
				break;
			case 35:
				Write((com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf)value, dest);
				break;
			case 36:
				Write((com.zenmera.highlordserver.proto.config.PBDifficultyNode)value, dest);
				break;
			case 37:
				Write((com.zenmera.highlordserver.proto.config.PBEliteInstanceConf)value, dest);
				break;
			case 38:
				Write((com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf)value, dest);
				break;
			case 39:
				Write((com.zenmera.highlordserver.proto.config.PBEquipAttributeConf)value, dest);
				break;
			case 40:
				Write((com.zenmera.highlordserver.proto.config.PBEquipConf)value, dest);
				break;
			case 41:
				Write((com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType)value, dest);
				break;
			case 42:
				Write((com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf)value, dest);
				break;
			case 43:
				Write((com.zenmera.highlordserver.proto.config.PBEquipFragmentConf)value, dest);
				break;
			case 44:
				Write((com.zenmera.highlordserver.proto.config.PBEquipSmelterConf)value, dest);
				break;
			case 45:
				Write((com.zenmera.highlordserver.proto.config.PBFlagEffectConf)value, dest);
				break;
			case 46:
				Write((com.zenmera.highlordserver.proto.config.PBGemConf)value, dest);
				break;
			case 47:
				Write((com.zenmera.highlordserver.proto.config.PBGemFragmentConf)value, dest);
				break;
			case 48:
				Write((com.zenmera.highlordserver.proto.config.PBGemShopConf)value, dest);
				break;
			case 49:
				Write((com.zenmera.highlordserver.proto.config.PBGlobalConf)value, dest);
				break;
			case 50:
				Write((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf)value, dest);
				break;
			case 51:
				Write((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus)value, dest);
				break;
			case 52:
				Write((com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus)value, dest);
				break;
			case 53:
				Write((com.zenmera.highlordserver.proto.config.PBGoldenMineConf)value, dest);
				break;
			case 54:
				Write((com.zenmera.highlordserver.proto.config.PBGuideConf)value, dest);
				break;
			case 55:
				Write((com.zenmera.highlordserver.proto.config.PBGuideDetailConf)value, dest);
				break;
			case 56:
				Write((com.zenmera.highlordserver.proto.config.PBHeroArtifactConf)value, dest);
				break;
			case 57:
				Write((com.zenmera.highlordserver.proto.config.PBHeroConf)value, dest);
				break;
			case 58:
				Write((com.zenmera.highlordserver.proto.config.PBHeroLevelConf)value, dest);
				break;
			case 59:
				Write((com.zenmera.highlordserver.proto.config.PBHeroNameConf)value, dest);
				break;
			case 60:
				Write((com.zenmera.highlordserver.proto.config.PBHeroSkillConf)value, dest);
				break;
			case 61:
				Write((com.zenmera.highlordserver.proto.config.PBHeroTeamConf)value, dest);
				break;
			case 62:
				Write((com.zenmera.highlordserver.proto.config.PBIconConf)value, dest);
				break;
			case 63:
				Write((com.zenmera.highlordserver.proto.config.PBInstanceConf)value, dest);
				break;
			case 64:
				Write((com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType)value, dest);
				break;
			case 65:
				Write((com.zenmera.highlordserver.proto.config.PBItemConf)value, dest);
				break;
			case 66:
				Write((com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType)value, dest);
				break;
			case 67:
				Write((com.zenmera.highlordserver.proto.config.PBMysteryShopConf)value, dest);
				break;
			case 68:
				Write((com.zenmera.highlordserver.proto.config.PBNotificationConf)value, dest);
				break;
			case 69:
				Write((com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf)value, dest);
				break;
			case 70:
				Write((com.zenmera.highlordserver.proto.config.PBParamsConfig)value, dest);
				break;
			case 71:
				Write((com.zenmera.highlordserver.proto.config.PBPowerRankConf)value, dest);
				break;
			case 72:
				Write((com.zenmera.highlordserver.proto.config.PBRace)value, dest);
				break;
			case 73:
				Write((com.zenmera.highlordserver.proto.config.PBRaidConf)value, dest);
				break;
			case 74:
				Write((com.zenmera.highlordserver.proto.config.PBRaidLevelConf)value, dest);
				break;
			case 75:
				Write((com.zenmera.highlordserver.proto.config.PBScenarioConf)value, dest);
				break;
			case 76:
				Write((com.zenmera.highlordserver.proto.config.PBScenarioConf.PBGamePointType)value, dest);
				break;
			case 77:
				Write((com.zenmera.highlordserver.proto.config.PBScenarioConf.PBInterlocutorType)value, dest);
				break;
			case 78:
				Write((com.zenmera.highlordserver.proto.config.PBScrollConf)value, dest);
				break;
			case 79:
				Write((com.zenmera.highlordserver.proto.config.PBScrollConf.PBScrollConfSynthesisConf)value, dest);
				break;
			case 80:
				Write((com.zenmera.highlordserver.proto.config.PBSkillConf)value, dest);
				break;
			case 81:
				Write((com.zenmera.highlordserver.proto.config.PBSkillConf.A)value, dest);
				break;
			case 82:
				Write((com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2)value, dest);
				break;
			case 83:
				Write((com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority)value, dest);
				break;
			case 84:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf)value, dest);
				break;
			case 85:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A)value, dest);
				break;
			case 86:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget)value, dest);
				break;
			case 87:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier)value, dest);
				break;
			case 88:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment)value, dest);
				break;
			case 89:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector)value, dest);
				break;
			case 90:
				Write((com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf)value, dest);
				break;
			case 91:
				Write((com.zenmera.highlordserver.proto.config.PBSkillLevelConf)value, dest);
				break;
			case 92:
				Write((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A)value, dest);
				break;
			case 93:
				Write((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType)value, dest);
				break;
			case 94:
				Write((com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)value, dest);
				break;
			case 95:
				Write((com.zenmera.highlordserver.proto.config.PBSoulFragmentConf)value, dest);
				break;
			case 96:
				Write((com.zenmera.highlordserver.proto.config.PBSpellExecuteType)value, dest);
				break;
			case 97:
				Write((com.zenmera.highlordserver.proto.config.PBStarChestConf)value, dest);
				break;
			case 98:
				Write((com.zenmera.highlordserver.proto.config.PBStoreConf)value, dest);
				break;
			case 99:
				Write((com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType)value, dest);
				break;
			case 100:
				Write((com.zenmera.highlordserver.proto.config.PBSuitConf)value, dest);
				break;
			case 101:
				Write((com.zenmera.highlordserver.proto.config.PBTargetGroup)value, dest);
				break;
			case 102:
				Write((com.zenmera.highlordserver.proto.config.PBTargetPosition)value, dest);
				break;
			case 103:
				Write((com.zenmera.highlordserver.proto.config.PBTaskConditionConf)value, dest);
				break;
			case 104:
				Write((com.zenmera.highlordserver.proto.config.PBTaskConf)value, dest);
				break;
			case 105:
				Write((com.zenmera.highlordserver.proto.config.PBTavernConf)value, dest);
				break;
			case 106:
				Write((com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType)value, dest);
				break;
			case 107:
				Write((com.zenmera.highlordserver.proto.config.PBTavernRewardConf)value, dest);
				break;
			case 108:
				Write((com.zenmera.highlordserver.proto.config.PBTechConf)value, dest);
				break;
			case 109:
				Write((com.zenmera.highlordserver.proto.config.PBTechLevelConf)value, dest);
				break;
			case 110:
				Write((com.zenmera.highlordserver.proto.config.PBTriggerType)value, dest);
				break;
			case 111:
				Write((com.zenmera.highlordserver.proto.config.PBUserInitConf)value, dest);
				break;
			case 112:
				Write((com.zenmera.highlordserver.proto.config.PBUserLevelConf)value, dest);
				break;
			case 113:
				Write((com.zenmera.highlordserver.proto.config.PBVipConf)value, dest);
				break;
			case 114:
				Write((com.zenmera.highlordserver.proto.config.PBWarriorCategory)value, dest);
				break;
			case 115:
				Write((com.zenmera.highlordserver.proto.config.PBWarriorConf)value, dest);
				break;
			case 116:
				// Key 116 reaches the PBWarriorLevelConf Write defined above, which also applies
				// its exact-type check.
				Write((com.zenmera.highlordserver.proto.config.PBWarriorLevelConf)value, dest);
				break;
			}
		}
	}
}
