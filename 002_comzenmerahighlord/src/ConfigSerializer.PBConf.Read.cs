/*
 * Decodes a PBConf message from a protobuf-net ProtoReader, one field header at a time. A single
 * loop reads each header, and a switch sends the field number to a branch. Repeated message fields
 * are read as runs of length-prefixed sub-items; each sub-item is decoded by the type-specific
 * Read overload of this same partial class and added to the list in the matching PBConf field.
 * Single message fields are merged into their current value, and field 12 is a plain 32-bit
 * integer. The PBConf object is created lazily when the first field is seen, or after the loop if
 * there were no fields, and field numbers with no branch are kept as extension data on it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using com.zenmera.highlordserver.proto.config;
namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : TypeModel {
		/// <summary>
		/// Reads headers until the reader reports none left for the current message. It fills
		/// instance when one is passed and otherwise creates a PBConf, so the returned reference is
		/// the one to keep. When this message is nested inside another, the caller must bracket the
		/// call with StartSubItem and EndSubItem, as the branches below do for their own nested
		/// types; that is what makes the loop stop at the end of this message rather than the end
		/// of the stream.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBConf Read(com.zenmera.highlordserver.proto.config.PBConf instance, ProtoReader source)
		{
			// Holds the number of the header just read; a value of 0 or below ends the loop.
			int fieldNumber;
			// ReadFieldHeader returns the field number of the next header, or 0 once the current
			// message or stream is used up. Every matched branch ends with continue, which comes
			// straight back here and skips the extension-data code after the switch, so only
			// unmatched numbers reach that code. Fields may arrive in any order: a payload
			// carrying 12, then 1, then 3 fills the same fields as one carrying 1, 3, 12.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// Each case label is a PBConf field number on the wire. Numbers 17, 19, 37 and 45,
				// and any number above 54, have no case; they leave the switch without a continue
				// and go to the extension path below it.
				switch (fieldNumber) {
					// Field 1 is a repeated PBWarriorConf message. Its steps are the pattern every
					// list branch below follows, so they are explained here once.
					case 1: {
						// The object is made only when first needed, so a non-null argument is
						// always the object that gets filled. Every branch repeats this check, as
						// does the code after the switch, because any field may be the first one
						// in the payload.
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							// NoteObject tells the reader about the object just built, before any
							// nested data is read into it. The same call follows every lazy
							// creation in this method.
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						// When the field already holds a list, entries are added to that list
						// object, so its earlier entries stay in front of the new ones. Reading
						// two payloads of 3 and 2 warriors into one PBConf that way yields 5
						// entries.
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBWarriorConf> value = instance.warriorConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBWarriorConf>();
						}

						// FieldNumber is the number of the header the outer loop just read, 1
						// here. It is kept so the inner loop can recognise further entries of the
						// same field.
						int thisKey = source.FieldNumber;
						// The do-while consumes a whole run of adjacent headers with this number
						// in one visit. For headers 1, 1, 1, 2 the body runs three times; then
						// TryReadFieldHeader sees 2, leaves it unread and returns false, and the
						// outer loop reads 2 next. The first pass needs no check, because its
						// header was already consumed by the outer loop.
						do {
							// tmp1 refers to the same list object as value, so adding through it
							// is adding to value.
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBWarriorConf> tmp1 = value;
							// StartSubItem reads the entry's length prefix and confines the reader
							// to those bytes, returning a token that must go to the matching
							// EndSubItem. Inside that bracket the nested Read sees 0 from
							// ReadFieldHeader at the end of this one entry, not at the end of the
							// whole PBConf.
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							// Casting null to PBWarriorConf selects the PBWarriorConf overload of
							// Read, so each entry starts with no existing object. Whatever that
							// overload returns is what gets added to the list.
							com.zenmera.highlordserver.proto.config.PBWarriorConf tmp2 = Read((com.zenmera.highlordserver.proto.config.PBWarriorConf)null, source);
							// EndSubItem takes the token from StartSubItem and restores the outer
							// message's limit. Without it, the next header would be read as if it
							// were still inside this entry.
							ProtoReader.EndSubItem(tk, source);
							// Entries are added in wire order, so index 0 holds the first
							// PBWarriorConf that appeared in the payload.
							tmp1.Add(tmp2);
						} while (source.TryReadFieldHeader(thisKey));
					}
					// continue goes back to the header loop and so bypasses the extension-data
					// step that is kept for unknown fields.
					continue;
					// Field 2 fills buildingConf with PBBuildingConf entries, read a run at a time
					// as in field 1.
					case 2: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf> value = instance.buildingConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf>();
						}

						// Two separate runs of field 2, say headers 2, 2, 5, 2, enter this case
						// twice. When buildingConf holds a list, the entry from the second visit
						// lands after the two from the first.
						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf> tmp3 = value;
							// Each entry of a repeated message field has its own length prefix, so
							// every iteration opens and closes its own sub-item; a single bracket
							// cannot span two entries.
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBBuildingConf tmp4 = Read((com.zenmera.highlordserver.proto.config.PBBuildingConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp3.Add(tmp4);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 3 is a single PBParamsConfig message, not a list. It is read once per
					// header and merged into the current value rather than appended.
					case 3: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						// The current paramsConf, which may be null, is passed to the nested Read
						// so that a second field-3 header works on the object from the first one
						// instead of a fresh one. This is the protobuf merge rule for embedded
						// messages.
						com.zenmera.highlordserver.proto.config.PBParamsConfig value = instance.paramsConf;
						// The sub-item bracket is the same as for list entries: only this one
						// PBParamsConfig's bytes are visible to the nested Read.
						SubItemToken tk = ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBParamsConfig newValue = Read(value, source);
						ProtoReader.EndSubItem(tk, source);
						// newValue already has this type, so the cast changes nothing.
						com.zenmera.highlordserver.proto.config.PBParamsConfig tmp6 = (com.zenmera.highlordserver.proto.config.PBParamsConfig)newValue;
						// The field is written only when the nested Read returned an object; a
						// null result leaves whatever paramsConf held before. Comparing as object
						// keeps the test a plain reference check, untouched by any == overload on
						// the type.
						if ((object)tmp6 != null) {
							instance.paramsConf = tmp6;
						}
					}
					// Field 3 has no run loop; a repeated field-3 header simply comes round
					// through the outer loop and merges again.
					continue;
					// Field 4 collects PBHeroSkillConf entries in heroSkillConf. Field 32 further
					// down uses the same element type for a different list.
					case 4: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf> value = instance.heroSkillConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf>();
						}

						// thisKey is 4 here. A field-32 header right after a field-4 run ends the
						// run, because TryReadFieldHeader matches the number exactly even though
						// the element type is the same.
						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf> tmp8 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBHeroSkillConf tmp9 = Read((com.zenmera.highlordserver.proto.config.PBHeroSkillConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp8.Add(tmp9);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 5 fills equipConf with PBEquipConf entries.
					case 5: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipConf> value = instance.equipConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipConf>();
						}

						// With 4 consecutive field-5 entries, the body below runs 4 times in a
						// single visit to this case.
						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipConf> tmp11 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBEquipConf tmp12 = Read((com.zenmera.highlordserver.proto.config.PBEquipConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp11.Add(tmp12);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 6 reads PBSoulFragmentConf entries into soulFragmentConf.
					case 6: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSoulFragmentConf> value = instance.soulFragmentConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSoulFragmentConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSoulFragmentConf> tmp14 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBSoulFragmentConf tmp15 = Read((com.zenmera.highlordserver.proto.config.PBSoulFragmentConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp14.Add(tmp15);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 7 reads PBGemConf entries into gemConf. Gem fragments and gem shop
					// entries are separate fields, 53 and 54, each with its own element type.
					case 7: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemConf> value = instance.gemConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemConf> tmp17 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBGemConf tmp18 = Read((com.zenmera.highlordserver.proto.config.PBGemConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp17.Add(tmp18);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 8 reads PBTechConf entries into techConf.
					case 8: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTechConf> value = instance.techConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTechConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTechConf> tmp20 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBTechConf tmp21 = Read((com.zenmera.highlordserver.proto.config.PBTechConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp20.Add(tmp21);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 9 reads PBSkillConf entries into skillConf. This element type is
					// distinct from the PBHeroSkillConf used by fields 4 and 32.
					case 9: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillConf> value = instance.skillConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillConf> tmp23 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBSkillConf tmp24 = Read((com.zenmera.highlordserver.proto.config.PBSkillConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp23.Add(tmp24);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 10 reads PBAttackArmorConf entries into attackArmorConf.
					case 10: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttackArmorConf> value = instance.attackArmorConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttackArmorConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttackArmorConf> tmp26 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBAttackArmorConf tmp27 = Read((com.zenmera.highlordserver.proto.config.PBAttackArmorConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp26.Add(tmp27);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 11 targets the list named tasks, which holds PBTaskConf entries. Daily
					// tasks are the separate field 13.
					case 11: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConf> value = instance.tasks;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTaskConf> tmp29 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBTaskConf tmp30 = Read((com.zenmera.highlordserver.proto.config.PBTaskConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp29.Add(tmp30);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 12 is the only scalar field. It carries no length prefix, so there is
					// no sub-item bracket and no run loop.
					case 12: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						// ReadInt32 decodes the value according to the wire type in the header.
						// version is overwritten on each occurrence, so if field 12 appears twice,
						// first with 3 and then with 5, version ends as 5.
						int tmp31 = source.ReadInt32();
						// When field 12 is absent, version keeps whatever value the object already
						// had; nothing here resets it.
						instance.version = tmp31;
					}
					continue;
					// Field 13 reads PBDailyTaskConf entries into dailyTasks.
					case 13: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBDailyTaskConf> value = instance.dailyTasks;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBDailyTaskConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBDailyTaskConf> tmp33 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBDailyTaskConf tmp34 = Read((com.zenmera.highlordserver.proto.config.PBDailyTaskConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp33.Add(tmp34);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 14 reads PBItemConf entries into the list named items.
					case 14: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBItemConf> value = instance.items;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBItemConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBItemConf> tmp36 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBItemConf tmp37 = Read((com.zenmera.highlordserver.proto.config.PBItemConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp36.Add(tmp37);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 15 reads PBStoreConf entries into storeItems.
					case 15: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStoreConf> value = instance.storeItems;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStoreConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStoreConf> tmp39 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBStoreConf tmp40 = Read((com.zenmera.highlordserver.proto.config.PBStoreConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp39.Add(tmp40);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 16 reads PBInstanceConf entries into instanceItems. The next case is
					// 18, so a field-17 header goes to extension data.
					case 16: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBInstanceConf> value = instance.instanceItems;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBInstanceConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBInstanceConf> tmp42 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBInstanceConf tmp43 = Read((com.zenmera.highlordserver.proto.config.PBInstanceConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp42.Add(tmp43);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 18 reads PBEnlargeInstanceConf entries into enlargeInstanceItems.
					// Field 19 likewise has no case.
					case 18: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf> value = instance.enlargeInstanceItems;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf> tmp45 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf tmp46 = Read((com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp45.Add(tmp46);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 20 is the single PBGlobalConf message, merged into the existing
					// globalConf the same way as field 3.
					case 20: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						com.zenmera.highlordserver.proto.config.PBGlobalConf value = instance.globalConf;
						SubItemToken tk = ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBGlobalConf newValue = Read(value, source);
						// The bracket is closed before globalConf is assigned, so the reader is
						// back within PBConf's limits whatever the result.
						ProtoReader.EndSubItem(tk, source);
						com.zenmera.highlordserver.proto.config.PBGlobalConf tmp48 = (com.zenmera.highlordserver.proto.config.PBGlobalConf)newValue;
						// Only a non-null result replaces globalConf.
						if ((object)tmp48 != null) {
							instance.globalConf = tmp48;
						}
					}
					continue;
					// Field 21 reads PBIconConf entries into iconConf.
					case 21: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBIconConf> value = instance.iconConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBIconConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBIconConf> tmp50 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBIconConf tmp51 = Read((com.zenmera.highlordserver.proto.config.PBIconConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp50.Add(tmp51);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 22 reads PBUserLevelConf entries into the list named levelConf.
					case 22: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBUserLevelConf> value = instance.levelConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBUserLevelConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBUserLevelConf> tmp53 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBUserLevelConf tmp54 = Read((com.zenmera.highlordserver.proto.config.PBUserLevelConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp53.Add(tmp54);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 23 is the single PBUserInitConf message in initConf, read with the
					// merge pattern of field 3.
					case 23: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						// On a PBConf created by this call, initConf may still be null; the nested
						// Read then receives null, just as list entries do.
						com.zenmera.highlordserver.proto.config.PBUserInitConf value = instance.initConf;
						SubItemToken tk = ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBUserInitConf newValue = Read(value, source);
						ProtoReader.EndSubItem(tk, source);
						com.zenmera.highlordserver.proto.config.PBUserInitConf tmp56 = (com.zenmera.highlordserver.proto.config.PBUserInitConf)newValue;
						if ((object)tmp56 != null) {
							instance.initConf = tmp56;
						}
					}
					continue;
					// Field 24 is the single PBAttrMappingConf message in attrMapping. Like the
					// other single message fields, it passes its current value into the nested
					// Read.
					case 24: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						com.zenmera.highlordserver.proto.config.PBAttrMappingConf value = instance.attrMapping;
						SubItemToken tk = ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBAttrMappingConf newValue = Read(value, source);
						ProtoReader.EndSubItem(tk, source);
						com.zenmera.highlordserver.proto.config.PBAttrMappingConf tmp58 = (com.zenmera.highlordserver.proto.config.PBAttrMappingConf)newValue;
						if ((object)tmp58 != null) {
							instance.attrMapping = tmp58;
						}
					}
					continue;
					// Field 25 reads PBHeroTeamConf entries into heroTeamConf.
					case 25: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroTeamConf> value = instance.heroTeamConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroTeamConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroTeamConf> tmp60 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBHeroTeamConf tmp61 = Read((com.zenmera.highlordserver.proto.config.PBHeroTeamConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp60.Add(tmp61);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 26 reads PBHeroArtifactConf entries into heroArtifactConf. This list
					// is separate from the PBArtifactConf list of field 27.
					case 26: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroArtifactConf> value = instance.heroArtifactConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroArtifactConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroArtifactConf> tmp63 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBHeroArtifactConf tmp64 = Read((com.zenmera.highlordserver.proto.config.PBHeroArtifactConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp63.Add(tmp64);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 27 reads PBArtifactConf entries into the list named artifacts.
					case 27: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactConf> value = instance.artifacts;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactConf> tmp66 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBArtifactConf tmp67 = Read((com.zenmera.highlordserver.proto.config.PBArtifactConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp66.Add(tmp67);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 28 reads PBArtifactFragmentConf entries into artiFragments.
					case 28: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf> value = instance.artiFragments;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf> tmp69 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf tmp70 = Read((com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp69.Add(tmp70);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 29 reads PBEquipEnhanceConf entries into equipEnhanceConfs.
					case 29: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf> value = instance.equipEnhanceConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf> tmp72 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf tmp73 = Read((com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp72.Add(tmp73);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 30 reads PBConditionsConf entries into conditionsConf.
					case 30: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConditionsConf> value = instance.conditionsConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConditionsConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConditionsConf> tmp75 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBConditionsConf tmp76 = Read((com.zenmera.highlordserver.proto.config.PBConditionsConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp75.Add(tmp76);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 31 reads PBHeroLevelConf entries into heroLevelConf.
					case 31: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroLevelConf> value = instance.heroLevelConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroLevelConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroLevelConf> tmp78 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBHeroLevelConf tmp79 = Read((com.zenmera.highlordserver.proto.config.PBHeroLevelConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp78.Add(tmp79);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 32 reuses PBHeroSkillConf, the element type of field 4, but fills
					// monsterSkillConf. The two lists are told apart only by field number, so
					// swapping the numbers 4 and 32 here would exchange their contents.
					case 32: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf> value = instance.monsterSkillConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBHeroSkillConf> tmp81 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBHeroSkillConf tmp82 = Read((com.zenmera.highlordserver.proto.config.PBHeroSkillConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp81.Add(tmp82);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 33 reads PBTavernRewardConf entries into tavernRewardConf.
					case 33: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernRewardConf> value = instance.tavernRewardConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernRewardConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernRewardConf> tmp84 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBTavernRewardConf tmp85 = Read((com.zenmera.highlordserver.proto.config.PBTavernRewardConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp84.Add(tmp85);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 34 reads PBFlagEffectConf entries into flagConfs.
					case 34: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBFlagEffectConf> value = instance.flagConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBFlagEffectConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBFlagEffectConf> tmp87 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBFlagEffectConf tmp88 = Read((com.zenmera.highlordserver.proto.config.PBFlagEffectConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp87.Add(tmp88);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 35 reads PBTavernConf entries into tavernConf.
					case 35: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernConf> value = instance.tavernConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBTavernConf> tmp90 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBTavernConf tmp91 = Read((com.zenmera.highlordserver.proto.config.PBTavernConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp90.Add(tmp91);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 36 is the last single message field: PBPowerRankConf in powerRankConf,
					// merged like field 3. Field 37 has no case.
					case 36: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						com.zenmera.highlordserver.proto.config.PBPowerRankConf value = instance.powerRankConf;
						SubItemToken tk = ProtoReader.StartSubItem(source);
						com.zenmera.highlordserver.proto.config.PBPowerRankConf newValue = Read(value, source);
						ProtoReader.EndSubItem(tk, source);
						com.zenmera.highlordserver.proto.config.PBPowerRankConf tmp93 = (com.zenmera.highlordserver.proto.config.PBPowerRankConf)newValue;
						if ((object)tmp93 != null) {
							instance.powerRankConf = tmp93;
						}
					}
					continue;
					// Field 38 reads PBStarChestConf entries into starChestConfs.
					case 38: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStarChestConf> value = instance.starChestConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStarChestConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBStarChestConf> tmp95 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBStarChestConf tmp96 = Read((com.zenmera.highlordserver.proto.config.PBStarChestConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp95.Add(tmp96);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 39 reads PBMysteryShopConf entries into mysteryShopConfs.
					case 39: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBMysteryShopConf> value = instance.mysteryShopConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBMysteryShopConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBMysteryShopConf> tmp98 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBMysteryShopConf tmp99 = Read((com.zenmera.highlordserver.proto.config.PBMysteryShopConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp98.Add(tmp99);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 40 reads PBArenaShopConf entries into arenaShopConfs.
					case 40: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaShopConf> value = instance.arenaShopConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaShopConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaShopConf> tmp101 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBArenaShopConf tmp102 = Read((com.zenmera.highlordserver.proto.config.PBArenaShopConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp101.Add(tmp102);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 41 reads PBArenaPVPRewardConf entries into arenaPVPRewards.
					case 41: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf> value = instance.arenaPVPRewards;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf> tmp104 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf tmp105 = Read((com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp104.Add(tmp105);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 42 reads PBGuideConf entries into guideConfs. The PBGuideDetailConf
					// list is field 46.
					case 42: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideConf> value = instance.guideConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideConf> tmp107 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBGuideConf tmp108 = Read((com.zenmera.highlordserver.proto.config.PBGuideConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp107.Add(tmp108);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 43 reads PBScenarioConf entries into scenarioConfs.
					case 43: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScenarioConf> value = instance.scenarioConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScenarioConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScenarioConf> tmp110 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBScenarioConf tmp111 = Read((com.zenmera.highlordserver.proto.config.PBScenarioConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp110.Add(tmp111);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 44 reads PBEquipFragmentConf entries into equipFragmentConfs. Field 45
					// has no case and becomes extension data.
					case 44: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipFragmentConf> value = instance.equipFragmentConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipFragmentConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEquipFragmentConf> tmp113 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBEquipFragmentConf tmp114 = Read((com.zenmera.highlordserver.proto.config.PBEquipFragmentConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp113.Add(tmp114);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 46 reads PBGuideDetailConf entries into guideDetails.
					case 46: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideDetailConf> value = instance.guideDetails;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideDetailConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGuideDetailConf> tmp116 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBGuideDetailConf tmp117 = Read((com.zenmera.highlordserver.proto.config.PBGuideDetailConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp116.Add(tmp117);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 47 reads PBRaidConf entries into raidConfs.
					case 47: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBRaidConf> value = instance.raidConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBRaidConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBRaidConf> tmp119 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBRaidConf tmp120 = Read((com.zenmera.highlordserver.proto.config.PBRaidConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp119.Add(tmp120);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 48 reads PBAttributeConf entries into attributeConfs.
					case 48: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttributeConf> value = instance.attributeConfs;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttributeConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBAttributeConf> tmp122 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBAttributeConf tmp123 = Read((com.zenmera.highlordserver.proto.config.PBAttributeConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp122.Add(tmp123);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 49 reads PBEliteInstanceConf entries into eliteInstanceItems, a list
					// distinct from those of fields 16 and 18.
					case 49: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEliteInstanceConf> value = instance.eliteInstanceItems;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEliteInstanceConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBEliteInstanceConf> tmp125 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBEliteInstanceConf tmp126 = Read((com.zenmera.highlordserver.proto.config.PBEliteInstanceConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp125.Add(tmp126);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 50 reads PBScrollConf entries into the list named scrolls.
					case 50: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScrollConf> value = instance.scrolls;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScrollConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBScrollConf> tmp128 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBScrollConf tmp129 = Read((com.zenmera.highlordserver.proto.config.PBScrollConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp128.Add(tmp129);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 51 reads PBCrusadeBonus entries into crusadeBonuses.
					case 51: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBCrusadeBonus> value = instance.crusadeBonuses;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBCrusadeBonus>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBCrusadeBonus> tmp131 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBCrusadeBonus tmp132 = Read((com.zenmera.highlordserver.proto.config.PBCrusadeBonus)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp131.Add(tmp132);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 52 reads PBVipConf entries into vipConf.
					case 52: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBVipConf> value = instance.vipConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBVipConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBVipConf> tmp134 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBVipConf tmp135 = Read((com.zenmera.highlordserver.proto.config.PBVipConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp134.Add(tmp135);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 53 reads PBGemFragmentConf entries into gemFragmentConf.
					case 53: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemFragmentConf> value = instance.gemFragmentConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemFragmentConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemFragmentConf> tmp137 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBGemFragmentConf tmp138 = Read((com.zenmera.highlordserver.proto.config.PBGemFragmentConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp137.Add(tmp138);
						} while (source.TryReadFieldHeader(thisKey));
					}
					continue;
					// Field 54 is the highest number with a case: PBGemShopConf entries for
					// gemShopConf. Any higher number goes to extension data.
					case 54: {
						if (instance == null) {
							com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
							ProtoReader.NoteObject(__instance, source);
							instance = __instance;
						}
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemShopConf> value = instance.gemShopConf;
						if (value == null) {
							value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemShopConf>();
						}

						int thisKey = source.FieldNumber;
						do {
							System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBGemShopConf> tmp140 = value;
							ProtoBuf.SubItemToken tk = ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.config.PBGemShopConf tmp141 = Read((com.zenmera.highlordserver.proto.config.PBGemShopConf)null, source);
							ProtoReader.EndSubItem(tk, source);
							tmp140.Add(tmp141);
						} while (source.TryReadFieldHeader(thisKey));
					}
					// This last continue, like the others, keeps known fields away from the code
					// below the switch.
					continue;
				}
				// Reached only for a field number with no case, for example 17 or 60. The object
				// must exist before extension data can be attached, so an unknown field that comes
				// first creates the PBConf here.
				if (instance == null) {
					com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
					ProtoReader.NoteObject(__instance, source);
					instance = __instance;
				}
				// AppendExtensionData reads the unknown field's value, stores it in the object's
				// extension data and moves the reader past it. Without this step, the next
				// ReadFieldHeader would start inside that field's payload.
				source.AppendExtensionData(instance);
			}
			// After the loop, instance is null only if no field was read at all, as with a
			// zero-length payload and no object passed in. An empty PBConf is then created so the
			// method never returns null.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.config.PBConf __instance = new com.zenmera.highlordserver.proto.config.PBConf();
				ProtoReader.NoteObject(__instance, source);
				instance = __instance;
			}
			// Returns the object passed in when there was one, otherwise the one created in this
			// call. Callers must use this return value, because a null argument cannot be filled
			// in place.
			return instance;
		}
	}
}
