/*
 * Reads and writes five config message types (task, tavern, tavern reward, tech and tech level)
 * and one tavern enum in protobuf format, as private static Read and Write overloads on the
 * serializer type model. Each Write shown checks that the object is exactly the declared type. It
 * emits scalar and string fields only when their Specified flag is set, writes nested messages and
 * list entries as length-prefixed sub-items, and ends by replaying stored extension data. Each
 * Read loops over field headers until none remain and creates the target object when the first
 * field arrives. It dispatches on the field number and keeps unrecognised fields as extension
 * data. Nested messages are decoded by calling the matching Read overload between StartSubItem and
 * EndSubItem, so the reader's bounds stay balanced across levels.
 */
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes a PBTaskConf, filling the passed-in object when there is one and otherwise
		/// building a new one. An empty message still yields a fresh instance at the end.
		/// Recognised field numbers are 1, 3 to 14 and 17 to 19. Every other number, including 2,
		/// 15 and 16, is kept as extension data and is not discarded.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTaskConf Read(global::com.zenmera.highlordserver.proto.config.PBTaskConf config, global::ProtoBuf.ProtoReader reader)
		{
			// ReadFieldHeader returns the next field number, or zero at the end of the current
			// message or sub-item, which ends the loop. Each branch must consume exactly its own
			// field's payload, or the next header would be read from the wrong position.
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// A scratch integer reused across branches. It holds a decoded Int32 payload in
				// the scalar branches and the field number being repeated in the list branches.
				int value;
				// The nested inequality chain dispatches on the field number. Each else-branch
				// further down the file handles one number, and the innermost path, where nothing
				// matched, handles unknown fields.
				if (fieldNumber != 1)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															if (fieldNumber != 13)
															{
																if (fieldNumber != 14)
																{
																	if (fieldNumber != 17)
																	{
																		if (fieldNumber != 18)
																		{
																			if (fieldNumber != 19)
																			{
																				// No known field matched. The object is created
																				// first so the raw field has somewhere to be stored.
																				// AppendExtensionData then keeps that raw field on
																				// the object so a later Write can emit it again.
																				if (config == null)
																				{
																					// The same lazy-creation block appears in every
																					// branch because the target may not exist until the
																					// first field arrives. NoteObject registers the new
																					// instance with the reader before any of its fields
																					// are filled.
																					global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																					global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf, reader);
																					config = pbtaskConf;
																				}
																				reader.AppendExtensionData(config);
																			}
																			else
																			{
																				if (config == null)
																				{
																					global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf2 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																					global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf2, reader);
																					config = pbtaskConf2;
																				}
																				// Field 19. A null string from the reader leaves the
																				// previous icon untouched, but iconSpecified is
																				// still set, so the field counts as present either
																				// way.
																				string text = reader.ReadString();
																				if (text != null)
																				{
																					config.icon = text;
																				}
																				config.iconSpecified = true;
																			}
																		}
																		else
																		{
																			if (config == null)
																			{
																				global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf3 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																				global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf3, reader);
																				config = pbtaskConf3;
																			}
																			// Field 18. It follows the same string rule as the
																			// icon: the value changes only on a non-null read,
																			// while the Specified flag is always raised.
																			string text2 = reader.ReadString();
																			if (text2 != null)
																			{
																				config.targetDesc = text2;
																			}
																			config.targetDescSpecified = true;
																		}
																	}
																	else
																	{
																		if (config == null)
																		{
																			global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf4 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																			global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf4, reader);
																			config = pbtaskConf4;
																		}
																		// Field 17. It is a separate string from targetDesc
																		// and has its own Specified flag.
																		string text3 = reader.ReadString();
																		if (text3 != null)
																		{
																			config.targetDescId = text3;
																		}
																		config.targetDescIdSpecified = true;
																	}
																}
																else
																{
																	if (config == null)
																	{
																		global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf5 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																		global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf5, reader);
																		config = pbtaskConf5;
																	}
																	// Field 14 is a repeated sub-message. The existing
																	// conditionList is taken as the starting list, and a
																	// new empty list stands in when there is none.
																	List<global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf> list = config.conditionList;
																	if (list == null)
																	{
																		list = new List<global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf>();
																	}
																	// Remembers the field number (14 here) so the
																	// do-while loop keeps consuming entries as long as
																	// the next header carries the same number.
																	value = reader.FieldNumber;
																	// Example: three condition entries arrive back to
																	// back on field 14. The outer loop reads the first
																	// header and the body decodes one entry.
																	// TryReadFieldHeader(14) then matches twice more. On
																	// the following header it returns false without
																	// consuming it, so the outer loop reads that header
																	// next.
																	do
																	{
																		// StartSubItem reads the entry's length prefix and
																		// limits the reader to that many bytes. EndSubItem
																		// with the same token restores the outer limit;
																		// skipping it would leave the remaining task fields
																		// unreadable.
																		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
																		// Each entry is decoded with null as its starting
																		// object, so every entry becomes its own instance
																		// and entries never merge into one another.
																		global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf condition = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBTaskConditionConf)null, reader);
																		global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
																		list.Add(condition);
																	}
																	while (reader.TryReadFieldHeader(value));
																}
															}
															else
															{
																if (config == null)
																{
																	global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf6 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																	global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf6, reader);
																	config = pbtaskConf6;
																}
																// Field 13 repeats reward sub-messages, using the
																// same list-and-loop pattern as the conditions.
																List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list2 = config.rewards;
																if (list2 == null)
																{
																	list2 = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
																}
																value = reader.FieldNumber;
																do
																{
																	// Each reward is bounded by its own length prefix.
																	// Its fields are decoded by the PBConfReward Read
																	// overload of this serializer.
																	global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
																	global::com.zenmera.highlordserver.proto.config.PBConfReward reward = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
																	global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
																	list2.Add(reward);
																}
																while (reader.TryReadFieldHeader(value));
															}
														}
														else
														{
															if (config == null)
															{
																global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf7 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
																global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf7, reader);
																config = pbtaskConf7;
															}
															// Field 12. isInitSpecified is set even when the
															// decoded value is false, so an explicit false stays
															// distinct from an absent field.
															bool flag = reader.ReadBoolean();
															config.isInit = flag;
															config.isInitSpecified = true;
														}
													}
													else
													{
														if (config == null)
														{
															global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf8 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
															global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf8, reader);
															config = pbtaskConf8;
														}
														// Field 11. Like every integer field in this method,
														// it is decoded as an Int32 varint.
														value = reader.ReadInt32();
														config.taskLink = value;
														config.taskLinkSpecified = true;
													}
												}
												else
												{
													if (config == null)
													{
														global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf9 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
														global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf9, reader);
														config = pbtaskConf9;
													}
													string text4 = reader.ReadString();
													if (text4 != null)
													{
														// Field 10. deleteItem is stored as a string, not a
														// number, and follows the null-keeps-old-value rule.
														config.deleteItem = text4;
													}
													config.deleteItemSpecified = true;
												}
											}
											else
											{
												if (config == null)
												{
													global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf10 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
													global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf10, reader);
													config = pbtaskConf10;
												}
												// Field 9, an Int32 varint marked present as soon as
												// it is read.
												value = reader.ReadInt32();
												config.unlockInstance = value;
												config.unlockInstanceSpecified = true;
											}
										}
										else
										{
											if (config == null)
											{
												global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf11 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
												global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf11, reader);
												config = pbtaskConf11;
											}
											// Field 8, an Int32 varint.
											value = reader.ReadInt32();
											config.unlockBuilding = value;
											config.unlockBuildingSpecified = true;
										}
									}
									else
									{
										if (config == null)
										{
											global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf12 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
											global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf12, reader);
											config = pbtaskConf12;
										}
										// Field 7, an Int32 varint.
										value = reader.ReadInt32();
										config.unlockLevel = value;
										config.unlockLevelSpecified = true;
									}
								}
								else
								{
									if (config == null)
									{
										global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf13 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
										global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf13, reader);
										config = pbtaskConf13;
									}
									// Field 6, an Int32 varint.
									value = reader.ReadInt32();
									config.preTaskGid = value;
									config.preTaskGidSpecified = true;
								}
							}
							else
							{
								if (config == null)
								{
									global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf14 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
									global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf14, reader);
									config = pbtaskConf14;
								}
								// Field 5, an Int32 varint. It is independent of the conditionList
								// entries carried by field 14.
								value = reader.ReadInt32();
								config.conditionType = value;
								config.conditionTypeSpecified = true;
							}
						}
						else
						{
							if (config == null)
							{
								global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf15 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
								global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf15, reader);
								config = pbtaskConf15;
							}
							// Field 4, an Int32 varint.
							value = reader.ReadInt32();
							config.type = value;
							config.typeSpecified = true;
						}
					}
					else
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf16 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf16, reader);
							config = pbtaskConf16;
						}
						// Field 3. A string, with the same null handling as the other strings.
						string text5 = reader.ReadString();
						if (text5 != null)
						{
							config.nameId = text5;
						}
						config.nameIdSpecified = true;
					}
				}
				else
				{
					if (config == null)
					{
						global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf17 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
						global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf17, reader);
						config = pbtaskConf17;
					}
					// Field 1. The order in the stream does not matter because dispatch is by
					// number. If a scalar field appears twice, the later value overwrites the
					// earlier one and the Specified flag simply stays true.
					value = reader.ReadInt32();
					config.gid = value;
					config.gidSpecified = true;
				}
			}
			// Reached when the message had no fields and no object was passed in. An empty,
			// registered instance is returned so callers always get an object.
			if (config == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBTaskConf pbtaskConf18 = new global::com.zenmera.highlordserver.proto.config.PBTaskConf();
				global::ProtoBuf.ProtoReader.NoteObject(pbtaskConf18, reader);
				config = pbtaskConf18;
			}
			return config;
		}

		/// <summary>
		/// Encodes a PBTavernConf as fields 1 to 6 in ascending order. A subclass instance makes
		/// ThrowUnexpectedSubtype raise before any byte is written, so only the exact type is
		/// serialised.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.config.PBTavernConf config, global::ProtoBuf.ProtoWriter writer)
		{
			if (config.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBTavernConf))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBTavernConf), config.GetType());
			}
			// Scalars are written only when their Specified flag is set, so an unset cdTime is
			// left out of the output, not written as 0. An Int32 uses the Variant wire type.
			if (config.cdTimeSpecified)
			{
				int cdTime = config.cdTime;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(cdTime, writer);
			}
			// Field 2. level follows the same Specified rule as cdTime.
			if (config.levelSpecified)
			{
				int level = config.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
			if (config.maxDailyCountSpecified)
			{
				int maxDailyCount = config.maxDailyCount;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(maxDailyCount, writer);
			}
			// Nested messages have no Specified flag; null means absent. WireType.String marks a
			// length-delimited payload, so the key for field 4 is 4<<3|2 = 34. StartSubItem and
			// EndSubItem produce the length around the nested Write.
			global::com.zenmera.highlordserver.proto.config.PBConfReward cost = config.cost;
			if (cost != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
				global::com.zenmera.highlord.ConfigSerializer.Write(cost, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Field 5 uses the same layout as cost, giving key 5<<3|2 = 42.
			global::com.zenmera.highlordserver.proto.config.PBConfReward tenCost = config.tenCost;
			if (tenCost != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tenCost, writer);
				global::com.zenmera.highlord.ConfigSerializer.Write(tenCost, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
			// Each reward gets its own field-6 header, one per element. This is the unpacked
			// repeated form that Read consumes with TryReadFieldHeader. A null list and an empty
			// list both write nothing, so the output does not distinguish them.
			List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = config.rewards;
			if (list != null)
			{
				List<global::com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(pbconfReward, writer);
					global::com.zenmera.highlord.ConfigSerializer.Write(pbconfReward, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
			// Extension data kept from an earlier Read is written last, after every known field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(config, writer);
		}

		/// <summary>
		/// Mirrors the tavern Write. Fields 1 to 3 are Int32 scalars, 4 and 5 are single reward
		/// sub-messages, and 6 is a repeated reward. Anything else goes to extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTavernConf Read(global::com.zenmera.highlordserver.proto.config.PBTavernConf config, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				int value;
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (fieldNumber != 6)
									{
										if (config == null)
										{
											global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
											global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf, reader);
											config = pbtavernConf;
										}
										reader.AppendExtensionData(config);
									}
									else
									{
										if (config == null)
										{
											global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf2 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
											global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf2, reader);
											config = pbtavernConf2;
										}
										// The repeated field-6 rewards use the same list-and-loop
										// pattern as the task rewards. Each entry starts from a
										// null object.
										List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = config.rewards;
										if (list == null)
										{
											list = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
										}
										value = reader.FieldNumber;
										do
										{
											global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
											global::com.zenmera.highlordserver.proto.config.PBConfReward reward = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
											global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
											list.Add(reward);
										}
										while (reader.TryReadFieldHeader(value));
									}
								}
								else
								{
									if (config == null)
									{
										global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf3 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
										global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf3, reader);
										config = pbtavernConf3;
									}
									global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									// Unlike list entries, the current tenCost (null the first
									// time) is passed as the reward reader's starting object. The
									// read happens inside its own sub-item bounds.
									global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward = global::com.zenmera.highlord.ConfigSerializer.Read(config.tenCost, reader);
									global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
									{
										global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward2 = pbconfReward;
										// tenCost is replaced only by a non-null result, so a null
										// return leaves the previous value in place.
										if (pbconfReward2 != null)
										{
											config.tenCost = pbconfReward2;
										}
									}
								}
							}
							else
							{
								if (config == null)
								{
									global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf4 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
									global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf4, reader);
									config = pbtavernConf4;
								}
								global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								// Field 4 is handled like field 5: the current cost is passed in,
								// and the result is stored only when non-null.
								global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward3 = global::com.zenmera.highlord.ConfigSerializer.Read(config.cost, reader);
								global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
								{
									global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward4 = pbconfReward3;
									if (pbconfReward4 != null)
									{
										config.cost = pbconfReward4;
									}
								}
							}
						}
						else
						{
							if (config == null)
							{
								global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf5 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
								global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf5, reader);
								config = pbtavernConf5;
							}
							// Field 3, an Int32 varint.
							value = reader.ReadInt32();
							config.maxDailyCount = value;
							config.maxDailyCountSpecified = true;
						}
					}
					else
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf6 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf6, reader);
							config = pbtavernConf6;
						}
						// Field 2, an Int32 varint.
						value = reader.ReadInt32();
						config.level = value;
						config.levelSpecified = true;
					}
				}
				else
				{
					if (config == null)
					{
						global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf7 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
						global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf7, reader);
						config = pbtavernConf7;
					}
					// Field 1, an Int32 varint.
					value = reader.ReadInt32();
					config.cdTime = value;
					config.cdTimeSpecified = true;
				}
			}
			// An empty tavern message with no starting object still returns a new, registered
			// instance.
			if (config == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBTavernConf pbtavernConf8 = new global::com.zenmera.highlordserver.proto.config.PBTavernConf();
				global::ProtoBuf.ProtoReader.NoteObject(pbtavernConf8, reader);
				config = pbtavernConf8;
			}
			return config;
		}

		/// <summary>
		/// Encodes the recruit type as field 1 with an Int32 varint: Core becomes 0 and Freelance
		/// becomes 1. The header is written before the value is checked. So when a value has no
		/// mapping, such as an integer cast to the enum, the header is already in the output when
		/// ThrowEnumException is called.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			if (value == global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType.PBTavernConf_PBConfRecruitType_Core)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				return;
			}
			if (value == global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType.PBTavernConf_PBConfRecruitType_Freelance)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				return;
			}
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}

		/// <summary>
		/// Decodes the recruit type from an Int32: 0 gives Core and 1 gives Freelance. Any other
		/// number, such as 2, is reported through ThrowEnumException along with the enum type.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType Read(global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType existing, global::ProtoBuf.ProtoReader reader)
		{
			global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType result = default(global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType);
			int value = reader.ReadInt32();
			if (value == 0)
			{
				return global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType.PBTavernConf_PBConfRecruitType_Core;
			}
			if (value == 1)
			{
				return global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType.PBTavernConf_PBConfRecruitType_Freelance;
			}
			reader.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType), value);
			return result;
		}

		/// <summary>
		/// Writes a tavern reward tier. level goes out as field 1 when levelSpecified is set, then
		/// each reward as its own length-delimited field-2 entry, then extension data.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf config, global::ProtoBuf.ProtoWriter writer)
		{
			if (config.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf), config.GetType());
			}
			if (config.levelSpecified)
			{
				int level = config.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
			// The list is walked in order, so rewards are written in list order, and Read decodes
			// them in that same order.
			List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = config.rewards;
			if (list != null)
			{
				List<global::com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::com.zenmera.highlordserver.proto.config.PBConfReward pbconfReward = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbconfReward, writer);
					global::com.zenmera.highlord.ConfigSerializer.Write(pbconfReward, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(config, writer);
		}

		/// <summary>
		/// Reads a tavern reward tier. Field 1 is level and field 2 repeats rewards. Example: a
		/// stream with level 3 followed by two field-2 entries sets level to 3 and levelSpecified
		/// to true. The do-while then decodes both reward entries in stream order before the outer
		/// loop resumes.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf Read(global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf config, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				int value;
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf pbtavernRewardConf = new global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtavernRewardConf, reader);
							config = pbtavernRewardConf;
						}
						reader.AppendExtensionData(config);
					}
					else
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf pbtavernRewardConf2 = new global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtavernRewardConf2, reader);
							config = pbtavernRewardConf2;
						}
						List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = config.rewards;
						if (list == null)
						{
							list = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
						}
						value = reader.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::com.zenmera.highlordserver.proto.config.PBConfReward reward = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(reward);
						}
						while (reader.TryReadFieldHeader(value));
					}
				}
				else
				{
					if (config == null)
					{
						global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf pbtavernRewardConf3 = new global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf();
						global::ProtoBuf.ProtoReader.NoteObject(pbtavernRewardConf3, reader);
						config = pbtavernRewardConf3;
					}
					// Field 1. The varint is stored as level and the flag is raised.
					value = reader.ReadInt32();
					config.level = value;
					config.levelSpecified = true;
				}
			}
			if (config == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf pbtavernRewardConf4 = new global::com.zenmera.highlordserver.proto.config.PBTavernRewardConf();
				global::ProtoBuf.ProtoReader.NoteObject(pbtavernRewardConf4, reader);
				config = pbtavernRewardConf4;
			}
			return config;
		}

		/// <summary>
		/// Encodes a tech entry using field numbers 1, 3, 4 and 5; number 2 is not used. The
		/// matching Read uses the same numbering, so field-2 data from another source is kept only
		/// as extension data.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.config.PBTechConf config, global::ProtoBuf.ProtoWriter writer)
		{
			if (config.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBTechConf))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBTechConf), config.GetType());
			}
			// Field 1 is written only when gidSpecified is set.
			if (config.gidSpecified)
			{
				int gid = config.gid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
			}
			// desc needs both its Specified flag and a non-null value. A raised flag with a null
			// string writes nothing for field 3.
			if (config.descSpecified)
			{
				string desc = config.desc;
				if (desc != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(desc, writer);
				}
			}
			// Field 4 is an Int32 varint gated on buildingIdSpecified.
			if (config.buildingIdSpecified)
			{
				int buildingId = config.buildingId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(buildingId, writer);
			}
			// Each per-level entry is written as a length-delimited field 5 through the
			// PBTechLevelConf Write below, one header per element.
			List<global::com.zenmera.highlordserver.proto.config.PBTechLevelConf> list = config.levelConf;
			if (list != null)
			{
				List<global::com.zenmera.highlordserver.proto.config.PBTechLevelConf>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbtechLevelConf, writer);
					global::com.zenmera.highlord.ConfigSerializer.Write(pbtechLevelConf, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(config, writer);
		}

		/// <summary>
		/// Decodes a tech entry. Fields 1 and 4 are Int32, 3 is a string, and 5 repeats
		/// PBTechLevelConf sub-messages. Unmatched numbers go to extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTechConf Read(global::com.zenmera.highlordserver.proto.config.PBTechConf config, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				int value;
				if (fieldNumber != 1)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (config == null)
								{
									global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
									global::ProtoBuf.ProtoReader.NoteObject(pbtechConf, reader);
									config = pbtechConf;
								}
								reader.AppendExtensionData(config);
							}
							else
							{
								if (config == null)
								{
									global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf2 = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
									global::ProtoBuf.ProtoReader.NoteObject(pbtechConf2, reader);
									config = pbtechConf2;
								}
								// The level list uses the same pattern as the other repeated
								// fields. Consecutive field-5 entries are drained by the do-while
								// loop.
								List<global::com.zenmera.highlordserver.proto.config.PBTechLevelConf> list = config.levelConf;
								if (list == null)
								{
									list = new List<global::com.zenmera.highlordserver.proto.config.PBTechLevelConf>();
								}
								value = reader.FieldNumber;
								do
								{
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									// Each level entry is decoded by the PBTechLevelConf Read
									// below, inside its own sub-item bounds, starting from null.
									global::com.zenmera.highlordserver.proto.config.PBTechLevelConf levelConf = global::com.zenmera.highlord.ConfigSerializer.Read((global::com.zenmera.highlordserver.proto.config.PBTechLevelConf)null, reader);
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
									list.Add(levelConf);
								}
								while (reader.TryReadFieldHeader(value));
							}
						}
						else
						{
							if (config == null)
							{
								global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf3 = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
								global::ProtoBuf.ProtoReader.NoteObject(pbtechConf3, reader);
								config = pbtechConf3;
							}
							value = reader.ReadInt32();
							config.buildingId = value;
							config.buildingIdSpecified = true;
						}
					}
					else
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf4 = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtechConf4, reader);
							config = pbtechConf4;
						}
						// Field 3. A null read keeps the old desc, but descSpecified is still set.
						string text = reader.ReadString();
						if (text != null)
						{
							config.desc = text;
						}
						config.descSpecified = true;
					}
				}
				else
				{
					if (config == null)
					{
						global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf5 = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
						global::ProtoBuf.ProtoReader.NoteObject(pbtechConf5, reader);
						config = pbtechConf5;
					}
					// Field 1, an Int32 varint.
					value = reader.ReadInt32();
					config.gid = value;
					config.gidSpecified = true;
				}
			}
			// An empty tech message still produces a new, registered instance.
			if (config == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBTechConf pbtechConf6 = new global::com.zenmera.highlordserver.proto.config.PBTechConf();
				global::ProtoBuf.ProtoReader.NoteObject(pbtechConf6, reader);
				config = pbtechConf6;
			}
			return config;
		}

		/// <summary>
		/// Encodes one tech level as fields 1 to 3. Like the other writers, it rejects subclasses
		/// and finishes with extension data.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.config.PBTechLevelConf config, global::ProtoBuf.ProtoWriter writer)
		{
			if (config.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBTechLevelConf))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBTechLevelConf), config.GetType());
			}
			if (config.techValSpecified)
			{
				float techVal = config.techVal;
				// techVal is a float, so it uses Fixed32 and not Variant. The key is 1<<3|5 = 13,
				// followed by exactly four little-endian bytes. ReadSingle on the decoding side
				// expects this layout.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(techVal, writer);
			}
			if (config.techAttributeSpecified)
			{
				// techAttribute is written only when its flag is set and the string is non-null.
				// Key 2<<3|2 = 18 is followed by the UTF-8 length and bytes.
				string techAttribute = config.techAttribute;
				if (techAttribute != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(techAttribute, writer);
				}
			}
			if (config.levelSpecified)
			{
				// Field 3, level, uses key 3<<3|0 = 24 and then the Int32 varint.
				int level = config.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(config, writer);
		}

		/// <summary>
		/// Decodes one tech level. Field 1 is a Fixed32 float, field 2 a string and field 3 an
		/// Int32. This method declares its Int32 locally in the one branch that needs it, so it has
		/// no shared scratch variable.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.config.PBTechLevelConf Read(global::com.zenmera.highlordserver.proto.config.PBTechLevelConf config, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (config == null)
							{
								global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf = new global::com.zenmera.highlordserver.proto.config.PBTechLevelConf();
								global::ProtoBuf.ProtoReader.NoteObject(pbtechLevelConf, reader);
								config = pbtechLevelConf;
							}
							reader.AppendExtensionData(config);
						}
						else
						{
							if (config == null)
							{
								global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf2 = new global::com.zenmera.highlordserver.proto.config.PBTechLevelConf();
								global::ProtoBuf.ProtoReader.NoteObject(pbtechLevelConf2, reader);
								config = pbtechLevelConf2;
							}
							// Field 3. The decoded varint becomes level, and levelSpecified is
							// raised.
							int value = reader.ReadInt32();
							config.level = value;
							config.levelSpecified = true;
						}
					}
					else
					{
						if (config == null)
						{
							global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf3 = new global::com.zenmera.highlordserver.proto.config.PBTechLevelConf();
							global::ProtoBuf.ProtoReader.NoteObject(pbtechLevelConf3, reader);
							config = pbtechLevelConf3;
						}
						// Field 2. A null string keeps the existing techAttribute, but the flag is
						// still set.
						string text = reader.ReadString();
						if (text != null)
						{
							config.techAttribute = text;
						}
						config.techAttributeSpecified = true;
					}
				}
				else
				{
					if (config == null)
					{
						global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf4 = new global::com.zenmera.highlordserver.proto.config.PBTechLevelConf();
						global::ProtoBuf.ProtoReader.NoteObject(pbtechLevelConf4, reader);
						config = pbtechLevelConf4;
					}
					// Field 1. ReadSingle consumes the four-byte Fixed32 payload written by the
					// matching Write.
					float singleValue = reader.ReadSingle();
					config.techVal = singleValue;
					config.techValSpecified = true;
				}
			}
			// A tech level message with no fields still returns a fresh, registered instance, so
			// the list loop in the tech Read never adds a null entry.
			if (config == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBTechLevelConf pbtechLevelConf5 = new global::com.zenmera.highlordserver.proto.config.PBTechLevelConf();
				global::ProtoBuf.ProtoReader.NoteObject(pbtechLevelConf5, reader);
				config = pbtechLevelConf5;
			}
			return config;
		}
	}
}
