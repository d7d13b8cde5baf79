/*
 * Decodes one PBViewUpdate message from a protobuf-net ProtoReader by hand. The Read method loops
 * over field headers until the current message or sub-item ends. Field numbers 1 to 18 each select
 * a repeated field of the instance, and unknown numbers go to extension data. Each embedded entry
 * is decoded by the matching Read overload for that element type, inside a StartSubItem/EndSubItem
 * pair. The instance is created lazily on the first field seen, or at the end if none was, so the
 * caller always gets a non-null result.
 */
namespace com.zenmera.highlord
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::ProtoBuf.Meta;
	public sealed partial class DataModelSerializer : TypeModel
	{
		/// <summary>
		/// Merges into the given instance when it is non-null, otherwise builds a new one. It
		/// returns the instance it filled. The caller must have positioned the reader at the start
		/// of this message's fields, for example inside a StartSubItem for an embedded
		/// PBViewUpdate. The loop stops when ReadFieldHeader reports no further field in that
		/// scope.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.view.PBViewUpdate Read(global::com.zenmera.highlordserver.proto.view.PBViewUpdate instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 once the enclosing message or sub-item is exhausted, so a
			// positive value is always a real field number. Field numbers can repeat and arrive in
			// any order. For example, the sequence 1,1,2,1 visits the field-1 branch twice: once
			// for the first pair and again for the final entry.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings;
				int fieldNumber;
				// The nested "not equal" tests act as a switch. A number falls inward past every
				// test it fails, and the else of the test for k handles field k. So field 1 is
				// handled by the outermost else at the bottom, and the innermost block handles
				// every number above 18.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (num != 12)
															{
																if (num != 13)
																{
																	if (num != 14)
																	{
																		if (num != 15)
																		{
																			if (num != 16)
																			{
																				if (num != 17)
																				{
																					if (num != 18)
																					{
																						// Any field number not matched above lands here,
																						// which means any number greater than 18.
																						if (instance == null)
																						{
																							instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																							// NoteObject registers the new object with the
																							// reader as soon as it exists, before any child is
																							// read. This keeps protobuf-net's object tracking in
																							// step with the order objects appear in the stream.
																							ProtoReader.NoteObject(instance, source);
																						}
																						// The unrecognised field is handed to the instance's
																						// extension storage rather than skipped. Its bytes
																						// therefore remain associated with the object after
																						// reading.
																						source.AppendExtensionData(instance);
																					}
																					else
																					{
																						// Field 18: repeated embedded PBViewGemFragment
																						// messages.
																						if (instance == null)
																						{
																							instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																							ProtoReader.NoteObject(instance, source);
																						}
																						List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment> gemFragments = instance.gemFragment;
																						if (gemFragments == null)
																						{
																							gemFragments = new List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment>();
																						}
																						// The field number is saved so that the loop below
																						// can test whether the next header is another entry
																						// of this same field.
																						fieldNumber = source.FieldNumber;
																						do
																						{
																							// StartSubItem reads the length prefix and limits
																							// the reader to this entry's bytes. The nested Read
																							// therefore stops at the entry's end rather than
																							// consuming the parent's later fields. EndSubItem
																							// must be called with the same token, after the
																							// nested Read, to restore the outer scope.
																							SubItemToken token = ProtoReader.StartSubItem(source);
																							// A null instance is passed, so each entry is a
																							// freshly created PBViewGemFragment. No existing
																							// object is merged into.
																							global::com.zenmera.highlordserver.proto.view.PBViewGemFragment gemFragment = Read((global::com.zenmera.highlordserver.proto.view.PBViewGemFragment)null, source);
																							ProtoReader.EndSubItem(token, source);
																							gemFragments.Add(gemFragment);
																						}
																						while (source.TryReadFieldHeader(fieldNumber));
																					}
																				}
																				else
																				{
																					// Field 17: repeated embedded PBViewFriendRelation
																					// messages, decoded the same way as the other
																					// message lists.
																					if (instance == null)
																					{
																						instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																						ProtoReader.NoteObject(instance, source);
																					}
																					List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation> friendRelations = instance.friendRelation;
																					if (friendRelations == null)
																					{
																						friendRelations = new List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation>();
																					}
																					fieldNumber = source.FieldNumber;
																					// Consecutive entries of the same field are consumed
																					// here without returning to the outer switch.
																					// TryReadFieldHeader only advances when the next
																					// header carries this field number. Otherwise it
																					// leaves the header for the outer ReadFieldHeader,
																					// which dispatches it normally.
																					do
																					{
																						SubItemToken token = ProtoReader.StartSubItem(source);
																						global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation friendRelation = Read((global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation)null, source);
																						ProtoReader.EndSubItem(token, source);
																						friendRelations.Add(friendRelation);
																					}
																					while (source.TryReadFieldHeader(fieldNumber));
																				}
																			}
																			else
																			{
																				// Field 16: repeated embedded PBViewUserActivity
																				// messages, read into the list held in the activity
																				// field.
																				if (instance == null)
																				{
																					instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																					ProtoReader.NoteObject(instance, source);
																				}
																				List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity> activities = instance.activity;
																				if (activities == null)
																				{
																					activities = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity>();
																				}
																				fieldNumber = source.FieldNumber;
																				do
																				{
																					SubItemToken token = ProtoReader.StartSubItem(source);
																					global::com.zenmera.highlordserver.proto.view.PBViewUserActivity activity = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserActivity)null, source);
																					ProtoReader.EndSubItem(token, source);
																					activities.Add(activity);
																				}
																				while (source.TryReadFieldHeader(fieldNumber));
																			}
																		}
																		else
																		{
																			// Field 15: the scrolls list also holds
																			// PBViewHeroArtifact elements, the same element type
																			// as field 9. It is kept separate from field 9 only
																			// by its field number.
																			if (instance == null)
																			{
																				instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																				ProtoReader.NoteObject(instance, source);
																			}
																			List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> scrolls = instance.scrolls;
																			if (scrolls == null)
																			{
																				scrolls = new List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>();
																			}
																			fieldNumber = source.FieldNumber;
																			do
																			{
																				SubItemToken token = ProtoReader.StartSubItem(source);
																				global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact scroll = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, source);
																				ProtoReader.EndSubItem(token, source);
																				scrolls.Add(scroll);
																			}
																			while (source.TryReadFieldHeader(fieldNumber));
																		}
																	}
																	else
																	{
																		// Field 14: repeated embedded PBViewEquipFragment
																		// messages.
																		if (instance == null)
																		{
																			instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																			ProtoReader.NoteObject(instance, source);
																		}
																		List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment> equipFragments = instance.equipFragments;
																		if (equipFragments == null)
																		{
																			equipFragments = new List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment>();
																		}
																		fieldNumber = source.FieldNumber;
																		do
																		{
																			SubItemToken token = ProtoReader.StartSubItem(source);
																			global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment equipFragment = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment)null, source);
																			ProtoReader.EndSubItem(token, source);
																			equipFragments.Add(equipFragment);
																		}
																		while (source.TryReadFieldHeader(fieldNumber));
																	}
																}
																else
																{
																	// Field 13: repeated embedded PBViewUserDailyTask
																	// messages, read into the list from the dailytasks
																	// field.
																	if (instance == null)
																	{
																		instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																		ProtoReader.NoteObject(instance, source);
																	}
																	List<global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask> dailyTasks = instance.dailytasks;
																	if (dailyTasks == null)
																	{
																		dailyTasks = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask>();
																	}
																	fieldNumber = source.FieldNumber;
																	do
																	{
																		SubItemToken token = ProtoReader.StartSubItem(source);
																		global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask dailyTask = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask)null, source);
																		ProtoReader.EndSubItem(token, source);
																		dailyTasks.Add(dailyTask);
																	}
																	while (source.TryReadFieldHeader(fieldNumber));
																}
															}
															else
															{
																// Field 12: repeated int32 values, the only scalar
																// list here. It accepts both the packed and the
																// unpacked protobuf encoding.
																if (instance == null)
																{
																	instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																	ProtoReader.NoteObject(instance, source);
																}
																List<int> instanceStars = instance.instanceStar;
																if (instanceStars == null)
																{
																	instanceStars = new List<int>();
																}
																// A non-length-delimited wire type means the
																// unpacked form, where every value has its own field
																// header. For example, three stars are sent as three
																// header-plus-varint pairs, and the do/while loop
																// reads all three via TryReadFieldHeader.
																if (source.WireType != WireType.String)
																{
																	fieldNumber = source.FieldNumber;
																	do
																	{
																		// ReadInt32 decodes the value according to the
																		// header's wire type, normally a varint for int32.
																		instanceStars.Add(source.ReadInt32());
																	}
																	while (source.TryReadFieldHeader(fieldNumber));
																}
																else
																{
																	// The length-delimited (String) wire type means the
																	// packed form: one header followed by a byte block
																	// of consecutive varints. StartSubItem bounds the
																	// reader to that block.
																	SubItemToken token = ProtoReader.StartSubItem(source);
																	// HasSubValue keeps returning true until the packed
																	// block's bytes are used up, so the loop reads
																	// exactly as many varints as the block holds. An
																	// empty block adds no values.
																	while (ProtoReader.HasSubValue(WireType.Variant, source))
																	{
																		instanceStars.Add(source.ReadInt32());
																	}
																	// Closing the sub-item returns the reader to the
																	// parent message. The next header, even another
																	// field-12 block, is then dispatched by the outer
																	// loop.
																	ProtoReader.EndSubItem(token, source);
																}
															}
														}
														else
														{
															// Field 11: repeated embedded PBViewUserBuyRecord
															// messages.
															if (instance == null)
															{
																instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
																ProtoReader.NoteObject(instance, source);
															}
															List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> buyRecords = instance.buyRecords;
															if (buyRecords == null)
															{
																buyRecords = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord>();
															}
															fieldNumber = source.FieldNumber;
															do
															{
																SubItemToken token = ProtoReader.StartSubItem(source);
																global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord buyRecord = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)null, source);
																ProtoReader.EndSubItem(token, source);
																buyRecords.Add(buyRecord);
															}
															while (source.TryReadFieldHeader(fieldNumber));
														}
													}
													else
													{
														// Field 10: repeated embedded PBViewArtifactFragment
														// messages, read into the list from the fragments
														// field.
														if (instance == null)
														{
															instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
															ProtoReader.NoteObject(instance, source);
														}
														List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> fragments = instance.fragments;
														if (fragments == null)
														{
															fragments = new List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment>();
														}
														fieldNumber = source.FieldNumber;
														do
														{
															SubItemToken token = ProtoReader.StartSubItem(source);
															global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment fragment = Read((global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)null, source);
															ProtoReader.EndSubItem(token, source);
															fragments.Add(fragment);
														}
														while (source.TryReadFieldHeader(fieldNumber));
													}
												}
												else
												{
													// Field 9: repeated PBViewHeroArtifact messages read
													// into the list from the artfacts field. The same
													// element type is also used by field 15.
													if (instance == null)
													{
														instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
														ProtoReader.NoteObject(instance, source);
													}
													List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artifacts = instance.artfacts;
													if (artifacts == null)
													{
														artifacts = new List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>();
													}
													fieldNumber = source.FieldNumber;
													do
													{
														SubItemToken token = ProtoReader.StartSubItem(source);
														global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact artifact = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, source);
														ProtoReader.EndSubItem(token, source);
														artifacts.Add(artifact);
													}
													while (source.TryReadFieldHeader(fieldNumber));
												}
											}
											else
											{
												// Field 8: repeated PBViewArmySoldierLevel messages,
												// a type nested inside PBViewArmy. Each is decoded
												// by that nested type's Read overload.
												if (instance == null)
												{
													instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
													ProtoReader.NoteObject(instance, source);
												}
												List<global::com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel> soldierLevels = instance.soldierLevel;
												if (soldierLevels == null)
												{
													soldierLevels = new List<global::com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel>();
												}
												fieldNumber = source.FieldNumber;
												do
												{
													SubItemToken token = ProtoReader.StartSubItem(source);
													global::com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel soldierLevel = Read((global::com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel)null, source);
													ProtoReader.EndSubItem(token, source);
													soldierLevels.Add(soldierLevel);
												}
												while (source.TryReadFieldHeader(fieldNumber));
											}
										}
										else
										{
											// Field 7: repeated embedded PBViewItem messages.
											if (instance == null)
											{
												instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
												ProtoReader.NoteObject(instance, source);
											}
											List<global::com.zenmera.highlordserver.proto.view.PBViewItem> items = instance.items;
											if (items == null)
											{
												items = new List<global::com.zenmera.highlordserver.proto.view.PBViewItem>();
											}
											fieldNumber = source.FieldNumber;
											do
											{
												SubItemToken token = ProtoReader.StartSubItem(source);
												global::com.zenmera.highlordserver.proto.view.PBViewItem item = Read((global::com.zenmera.highlordserver.proto.view.PBViewItem)null, source);
												ProtoReader.EndSubItem(token, source);
												items.Add(item);
											}
											while (source.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										// Field 6: repeated embedded PBViewUserTask messages.
										if (instance == null)
										{
											instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
											ProtoReader.NoteObject(instance, source);
										}
										List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask> tasks = instance.tasks;
										if (tasks == null)
										{
											tasks = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask>();
										}
										fieldNumber = source.FieldNumber;
										do
										{
											SubItemToken token = ProtoReader.StartSubItem(source);
											global::com.zenmera.highlordserver.proto.view.PBViewUserTask task = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserTask)null, source);
											ProtoReader.EndSubItem(token, source);
											tasks.Add(task);
										}
										while (source.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									// Field 5: repeated embedded PBViewGem messages.
									if (instance == null)
									{
										instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
										ProtoReader.NoteObject(instance, source);
									}
									List<global::com.zenmera.highlordserver.proto.view.PBViewGem> gems = instance.gems;
									if (gems == null)
									{
										gems = new List<global::com.zenmera.highlordserver.proto.view.PBViewGem>();
									}
									fieldNumber = source.FieldNumber;
									do
									{
										SubItemToken token = ProtoReader.StartSubItem(source);
										global::com.zenmera.highlordserver.proto.view.PBViewGem gem = Read((global::com.zenmera.highlordserver.proto.view.PBViewGem)null, source);
										ProtoReader.EndSubItem(token, source);
										gems.Add(gem);
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
							}
							else
							{
								// Field 4: repeated embedded PBViewEquip messages.
								if (instance == null)
								{
									instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
									ProtoReader.NoteObject(instance, source);
								}
								List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> equips = instance.equips;
								if (equips == null)
								{
									equips = new List<global::com.zenmera.highlordserver.proto.view.PBViewEquip>();
								}
								fieldNumber = source.FieldNumber;
								do
								{
									SubItemToken token = ProtoReader.StartSubItem(source);
									global::com.zenmera.highlordserver.proto.view.PBViewEquip equip = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquip)null, source);
									ProtoReader.EndSubItem(token, source);
									equips.Add(equip);
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							// Field 3: repeated embedded PBViewSoulFragment messages.
							if (instance == null)
							{
								instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
								ProtoReader.NoteObject(instance, source);
							}
							List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulFragments = instance.soulFragments;
							if (soulFragments == null)
							{
								soulFragments = new List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment>();
							}
							fieldNumber = source.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(source);
								global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment soulFragment = Read((global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment)null, source);
								ProtoReader.EndSubItem(token, source);
								soulFragments.Add(soulFragment);
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						// Field 2: repeated embedded PBViewHero messages.
						if (instance == null)
						{
							instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
							ProtoReader.NoteObject(instance, source);
						}
						List<global::com.zenmera.highlordserver.proto.view.PBViewHero> heroes = instance.heroes;
						if (heroes == null)
						{
							heroes = new List<global::com.zenmera.highlordserver.proto.view.PBViewHero>();
						}
						fieldNumber = source.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::com.zenmera.highlordserver.proto.view.PBViewHero hero = Read((global::com.zenmera.highlordserver.proto.view.PBViewHero)null, source);
							ProtoReader.EndSubItem(token, source);
							heroes.Add(hero);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					// Field 1: repeated embedded PBViewBuilding messages. This is the only branch
					// that uses the list variable declared at the top of the loop body.
					if (instance == null)
					{
						instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
						ProtoReader.NoteObject(instance, source);
					}
					buildings = instance.buildings;
					if (buildings == null)
					{
						buildings = new List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding>();
					}
					fieldNumber = source.FieldNumber;
					do
					{
						// As in every message branch, the Start/Read/End order must be kept.
						// Reading the child outside the sub-item would let it run into the
						// parent's remaining fields.
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::com.zenmera.highlordserver.proto.view.PBViewBuilding building = Read((global::com.zenmera.highlordserver.proto.view.PBViewBuilding)null, source);
						ProtoReader.EndSubItem(token, source);
						buildings.Add(building);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			// A message with no fields, such as a zero-length sub-item, never enters the loop
			// body. This step then creates an empty PBViewUpdate so the method never returns null.
			if (instance == null)
			{
				instance = new global::com.zenmera.highlordserver.proto.view.PBViewUpdate();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
	}
}
