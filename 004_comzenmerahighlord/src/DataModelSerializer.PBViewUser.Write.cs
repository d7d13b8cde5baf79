/*
 * Encodes one PBViewUser object into protocol buffer wire format through a protobuf-net
 * ProtoWriter, as one piece of the DataModelSerializer TypeModel. A single static Write walks the
 * object's members in ascending field-number order, from 2 up to 99. Each member takes one of
 * three shapes: a length-delimited nested message bracketed by StartSubItem and EndSubItem, a
 * repeated run with one header per element, or a varint scalar gated by its matching Specified
 * flag. Nested objects go to same-named Write overloads chosen by their static type, so the
 * writer's position and its stack of open sub-items are shared state threaded through every call.
 * Extension data is appended last, after all known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// The caller supplies the value and a writer positioned where this message's fields
        /// belong. When this object is itself nested, the caller has already written its header and
        /// opened a sub-item, so this method fills in only the body. A null value fails at the
        /// GetType call with a NullReferenceException before anything is written. Field numbers 1,
        /// 13 to 22, 29 to 31, 59 and 62 are never emitted by this method.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUser value, ProtoWriter writer)
        {
            // This is an exact type comparison, not an is-check. An instance of any derived class
            // is rejected through ThrowUnexpectedSubtype before a single byte is written, because
            // this method writes only the members declared on PBViewUser itself.
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUser))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUser), value.GetType());
            // Repeated message field 2: a null list and an empty list both produce no bytes, so
            // the two cases look identical on the wire. Each element gets its own header, so three
            // buildings yield three separate field-2 records rather than one combined block.
            List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings = value.buildings;
            if (buildings != null)
            {
                // The List<T> struct enumerator is used directly and disposed in the finally
                // block. If the list is modified while this loop runs, MoveNext throws
                // InvalidOperationException and the message is left half written.
                List<com.zenmera.highlordserver.proto.view.PBViewBuilding>.Enumerator enumerator = buildings.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewBuilding current = enumerator.Current;
                        // The header for field 2 with wire type String (length-delimited) encodes
                        // as the single byte (2 << 3) | 2 = 18. It must come before StartSubItem,
                        // which opens the length-prefixed body that follows the header.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        // The token marks where this element's body begins. EndSubItem must
                        // receive this same token, with sub-items closed in
                        // last-opened-first-closed order, so the writer can settle the body
                        // length.
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        // This resolves to the PBViewBuilding overload by the element's static
                        // type. That overload writes only the element's own fields inside the
                        // sub-item opened just above.
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Single nested message field 3 is omitted entirely when null, so absence on the wire
            // means null. A non-null tavern with no fields set still costs a header byte (3 << 3)
            // | 2 = 26 plus a zero length.
            com.zenmera.highlordserver.proto.view.PBViewUserTavern tavern = value.tavern;
            if (tavern != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(tavern, writer);
                Write(tavern, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // Heroes go out as field 4 records regardless of the hasHeroes flag, which is written
            // later as field 9. A populated list is written even when hasHeroesSpecified is false,
            // and the flag can say true with no hero records at all.
            List<com.zenmera.highlordserver.proto.view.PBViewHero> heroes = value.heroes;
            if (heroes != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewHero>.Enumerator enumerator = heroes.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHero current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Field 5 keeps the same repeated shape. List index order is preserved on the wire,
            // one record per element.
            List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulFragments = value.soulFragments;
            if (soulFragments != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment>.Enumerator enumerator = soulFragments.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewSoulFragment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Single nested field 6 is skipped when null. Its header byte is (6 << 3) | 2 = 50,
            // followed by the length-prefixed altar body.
            com.zenmera.highlordserver.proto.view.PBViewUserAltar altar = value.altar;
            if (altar != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(altar, writer);
                Write(altar, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // Field 7 repeats per equip. Each record carries its own header and length, so one
            // equip's size never affects how the others are framed.
            List<com.zenmera.highlordserver.proto.view.PBViewEquip> equips = value.equips;
            if (equips != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewEquip>.Enumerator enumerator = equips.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewEquip current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Field 8 is the last nested message whose tag fits in one byte. Its header is (8 <<
            // 3) | 2 = 66.
            com.zenmera.highlordserver.proto.view.PBViewArmy army = value.army;
            if (army != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(army, writer);
                Write(army, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // Scalar flags begin here. Each is written only when its Specified companion is true,
            // not when the value differs from a default. For example, hasHeroes = false with
            // hasHeroesSpecified = true still emits header byte (9 << 3) | 0 = 72 followed by a 0
            // byte.
            if (value.hasHeroesSpecified)
            {
                bool hasHeroes = value.hasHeroes;
                // WireType.Variant with WriteBoolean encodes true as 1 and false as 0, taking one
                // value byte.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasHeroes, writer);
            }
            // Field 10 follows the same Specified gate as field 9, with header byte 80. It is
            // independent of whether the buildings list at field 2 was null, empty or populated.
            if (value.hasBuildingsSpecified)
            {
                bool hasBuildings = value.hasBuildings;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasBuildings, writer);
            }
            // Field 11 has header byte 88. The soul fragment list at field 5 was written whatever
            // this flag says.
            if (value.hasSoulFragmentsSpecified)
            {
                bool hasSoulFragments = value.hasSoulFragments;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasSoulFragments, writer);
            }
            // Field 12 has header byte 96 and is the last tag here that fits in a single byte.
            if (value.hasEquipsSpecified)
            {
                bool hasEquips = value.hasEquips;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasEquips, writer);
            }
            // Numbering jumps from 12 to 23. From here on every tag takes two varint bytes,
            // because a tag fits in one byte only while field number times 8 plus wire type stays
            // below 128, that is, up to field 15.
            if (value.levelSpecified)
            {
                int level = value.level;
                // Worked example: level 5 with levelSpecified true gives tag (23 << 3) | 0 = 184,
                // encoded as 0xB8 0x01, then the value byte 0x05, three bytes in all.
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                // WriteInt32 follows the standard int32 varint rule: a negative value is
                // sign-extended, so -1 costs ten value bytes. A zero still costs one byte whenever
                // its Specified flag is true.
                ProtoWriter.WriteInt32(level, writer);
            }
            // Field 24 is written only under its own flag. cityLevel and level are gated
            // separately, so either can be present without the other.
            if (value.cityLevelSpecified)
            {
                int cityLevel = value.cityLevel;
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cityLevel, writer);
            }
            // usedPopulation, field 25, is a plain varint and is not range-checked here. Any int
            // the object holds is written as-is.
            if (value.usedPopulationSpecified)
            {
                int usedPopulation = value.usedPopulation;
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteInt32(usedPopulation, writer);
            }
            // Worked example: gold 300 encodes as 0xAC 0x02. The low seven bits 0101100 get the
            // continuation bit to make 0xAC, and 300 >> 7 = 2 gives 0x02. These two bytes follow
            // the tag for field 26.
            if (value.goldSpecified)
            {
                int gold = value.gold;
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gold, writer);
            }
            // mojo is field 27, with the same Specified gating and varint encoding as the other
            // int fields.
            if (value.mojoSpecified)
            {
                int mojo = value.mojo;
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mojo, writer);
            }
            // xp is field 28. After it the numbering jumps to 32, so 29 to 31 never appear in this
            // output.
            if (value.xpSpecified)
            {
                int xp = value.xp;
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                ProtoWriter.WriteInt32(xp, writer);
            }
            // bagCapacity is field 32, header (32 << 3) | 0 = 256, encoded as 0x80 0x02.
            if (value.bagCapacitySpecified)
            {
                int bagCapacity = value.bagCapacity;
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteInt32(bagCapacity, writer);
            }
            // The hasGems flag, field 33, is emitted before the gem list at field 34 purely
            // because of ascending numbering. The flag and the list are set independently on the
            // object.
            if (value.hasGemsSpecified)
            {
                bool hasGems = value.hasGems;
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasGems, writer);
            }
            // Each gem element header is (34 << 3) | 2 = 274, encoded as 0x92 0x02. The low bits
            // 0010010 with the continuation bit give 0x92, and 274 >> 7 = 2. A list of n gems
            // therefore spends 2n bytes on tags alone.
            List<com.zenmera.highlordserver.proto.view.PBViewGem> gem = value.gem;
            if (gem != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewGem>.Enumerator enumerator = gem.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewGem current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Single nested field 35 is skipped when null and otherwise wrapped in its own
            // length-delimited sub-item.
            com.zenmera.highlordserver.proto.view.PBViewUserTech tech = value.tech;
            if (tech != null)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(tech, writer);
                Write(tech, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // hasFriends, field 36, is written before the friends list at 37. Neither one decides
            // whether the other is written.
            if (value.hasFriendsSpecified)
            {
                bool hasFriends = value.hasFriends;
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasFriends, writer);
            }
            // friends, inviteUsers (39), userInfo (45) and blackList (50) all route through the
            // PBViewUserSimple overload. A change to that overload changes the bytes of all four.
            List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> friends = value.friends;
            if (friends != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserSimple>.Enumerator enumerator = friends.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserSimple current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasFriendsInvite, field 38, sits between the friends list and the invite list and is
            // gated only by its own Specified flag.
            if (value.hasFriendsInviteSpecified)
            {
                bool hasFriendsInvite = value.hasFriendsInvite;
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasFriendsInvite, writer);
            }
            // inviteUsers, field 39, shares the element type of friends. The two lists are
            // distinguished on the wire only by field number.
            List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> inviteUsers = value.inviteUsers;
            if (inviteUsers != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserSimple>.Enumerator enumerator = inviteUsers.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserSimple current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasHelpUserInfo, field 40, precedes the helpUserInfo message at 41. The message is
            // written whenever it is non-null, whatever this flag says.
            if (value.hasHelpUserInfoSpecified)
            {
                bool hasHelpUserInfo = value.hasHelpUserInfo;
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasHelpUserInfo, writer);
            }
            // helpUserInfo, field 41, is a single nested message. Null means nothing is written
            // for it.
            com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo helpUserInfo = value.helpUserInfo;
            if (helpUserInfo != null)
            {
                ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(helpUserInfo, writer);
                Write(helpUserInfo, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // addFriend, field 42, is an int written under its Specified flag, not a bool. It is
            // encoded like the other varint ints.
            if (value.addFriendSpecified)
            {
                int addFriend = value.addFriend;
                ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addFriend, writer);
            }
            // arena, field 43, is a nested message and is skipped entirely when null.
            com.zenmera.highlordserver.proto.view.PBViewArenaPVP arena = value.arena;
            if (arena != null)
            {
                ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(arena, writer);
                Write(arena, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // tasks, field 44, is repeated. The hasTasks flag comes much later at 53, so a reader
            // sees the task records before that flag.
            List<com.zenmera.highlordserver.proto.view.PBViewUserTask> tasks = value.tasks;
            if (tasks != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserTask>.Enumerator enumerator = tasks.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserTask current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // userInfo, field 45, is a single PBViewUserSimple rather than a list. It uses the
            // same overload as the friend lists but appears at most once.
            com.zenmera.highlordserver.proto.view.PBViewUserSimple userInfo = value.userInfo;
            if (userInfo != null)
            {
                ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(userInfo, writer);
                Write(userInfo, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // hasItems, field 46, comes directly before the item list at 47.
            if (value.hasItemsSpecified)
            {
                bool hasItems = value.hasItems;
                ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasItems, writer);
            }
            // items, field 47, writes one length-delimited record per element. A null list and an
            // empty list both contribute nothing.
            List<com.zenmera.highlordserver.proto.view.PBViewItem> items = value.items;
            if (items != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewItem>.Enumerator enumerator = items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewItem current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // stamina, field 48, is written only when staminaSpecified is true. A stamina of 0
            // with the flag set still produces a two-byte tag and a 0 byte.
            if (value.staminaSpecified)
            {
                int stamina = value.stamina;
                ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
                ProtoWriter.WriteInt32(stamina, writer);
            }
            // hasBlacks, field 49, precedes the blackList records at 50.
            if (value.hasBlacksSpecified)
            {
                bool hasBlacks = value.hasBlacks;
                ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasBlacks, writer);
            }
            // blackList, field 50, is the fourth PBViewUserSimple collection. Its elements are
            // framed exactly like friends and inviteUsers.
            List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> blackList = value.blackList;
            if (blackList != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserSimple>.Enumerator enumerator = blackList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserSimple current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // instance, field 51, is a single nested message and is absent when null.
            com.zenmera.highlordserver.proto.view.PBViewInstance instance = value.instance;
            if (instance != null)
            {
                ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // enlargeProgress, field 52, is a varint int gated by its Specified flag.
            if (value.enlargeProgressSpecified)
            {
                int enlargeProgress = value.enlargeProgress;
                ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
                ProtoWriter.WriteInt32(enlargeProgress, writer);
            }
            // hasTasks, field 53, is numbered well apart from the tasks list at 44, so the two are
            // not adjacent in the output.
            if (value.hasTasksSpecified)
            {
                bool hasTasks = value.hasTasks;
                ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasTasks, writer);
            }
            // leftStaminaRecoverTime, field 54, is an int written as-is. A negative value would
            // take the ten-byte varint form.
            if (value.leftStaminaRecoverTimeSpecified)
            {
                int leftStaminaRecoverTime = value.leftStaminaRecoverTime;
                ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
                ProtoWriter.WriteInt32(leftStaminaRecoverTime, writer);
            }
            // Here the list, field 55, comes before its flag at 56, the reverse of the friends
            // pair. Order simply follows field numbers.
            List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> arenaOpps = value.arenaOpps;
            if (arenaOpps != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>.Enumerator enumerator = arenaOpps.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewPVPOpponent current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasArenaOpps, field 56, is written only under its Specified flag, independent of
            // whether arenaOpps was null.
            if (value.hasArenaOppsSpecified)
            {
                bool hasArenaOpps = value.hasArenaOpps;
                ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasArenaOpps, writer);
            }
            // hasArtifact, field 57, precedes the artifacts list at 58.
            if (value.hasArtifactSpecified)
            {
                bool hasArtifact = value.hasArtifact;
                ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasArtifact, writer);
            }
            // artifacts (58) and scrolls (80) share the PBViewHeroArtifact overload, so each
            // element of either list is encoded identically apart from its tag.
            List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artifacts = value.artifacts;
            if (artifacts != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>.Enumerator enumerator = artifacts.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHeroArtifact current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // wallHp is field 60. Field 59 is not written anywhere in this method.
            if (value.wallHpSpecified)
            {
                int wallHp = value.wallHp;
                ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
                ProtoWriter.WriteInt32(wallHp, writer);
            }
            // buyRecord, field 61, is repeated. Its hasBuyRecord flag appears much later at 72.
            List<com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> buyRecord = value.buyRecord;
            if (buyRecord != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord>.Enumerator enumerator = buyRecord.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // leftPowerRecoverTime is field 63. Field 62 is skipped in numbering.
            if (value.leftPowerRecoverTimeSpecified)
            {
                int leftPowerRecoverTime = value.leftPowerRecoverTime;
                ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
                ProtoWriter.WriteInt32(leftPowerRecoverTime, writer);
            }
            // power, field 64, has tag (64 << 3) | 0 = 512, encoded as 0x80 0x04.
            if (value.powerSpecified)
            {
                int power = value.power;
                ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
                ProtoWriter.WriteInt32(power, writer);
            }
            // starChest, field 65, is a nested message skipped when null.
            com.zenmera.highlordserver.proto.view.PBViewStarChest starChest = value.starChest;
            if (starChest != null)
            {
                ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(starChest, writer);
                Write(starChest, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // monthCardDays, field 66, is a varint int gated by monthCardDaysSpecified.
            if (value.monthCardDaysSpecified)
            {
                int monthCardDays = value.monthCardDays;
                ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
                ProtoWriter.WriteInt32(monthCardDays, writer);
            }
            // mysteryItem, field 67, is a single nested message with its own sub-item bracket.
            com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem mysteryItem = value.mysteryItem;
            if (mysteryItem != null)
            {
                ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(mysteryItem, writer);
                Write(mysteryItem, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // layoutHeros, field 68, uses the PBViewHeroSimple overload, a different element type
            // from the heroes list at field 4.
            List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple> layoutHeros = value.layoutHeros;
            if (layoutHeros != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple>.Enumerator enumerator = layoutHeros.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHeroSimple current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasLayoutHero, field 69, follows its list and is written only under its Specified
            // flag.
            if (value.hasLayoutHeroSpecified)
            {
                bool hasLayoutHero = value.hasLayoutHero;
                ProtoWriter.WriteFieldHeader(69, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasLayoutHero, writer);
            }
            // heroArtFragments, field 70, is repeated. Its flag follows as hasArtifactFragment at
            // 71.
            List<com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> heroArtFragments = value.heroArtFragments;
            if (heroArtFragments != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewArtifactFragment>.Enumerator enumerator = heroArtFragments.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArtifactFragment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasArtifactFragment, field 71, is a one-byte boolean value after a two-byte tag.
            if (value.hasArtifactFragmentSpecified)
            {
                bool hasArtifactFragment = value.hasArtifactFragment;
                ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasArtifactFragment, writer);
            }
            // hasBuyRecord, field 72, pairs with the buyRecord list written back at 61.
            if (value.hasBuyRecordSpecified)
            {
                bool hasBuyRecord = value.hasBuyRecord;
                ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasBuyRecord, writer);
            }
            // userGuide, field 73, is a nested message and is skipped when null.
            com.zenmera.highlordserver.proto.view.PBViewUserGuide userGuide = value.userGuide;
            if (userGuide != null)
            {
                ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(userGuide, writer);
                Write(userGuide, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // armyLayout's type lives in a different namespace but still goes through this class's
            // Write overload set and the same sub-item bracketing, as field 74.
            VALRORIO.Data.PlaybackData armyLayout = value.armyLayout;
            if (armyLayout != null)
            {
                ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(armyLayout, writer);
                Write(armyLayout, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // dailytasks, field 75, is a separate list and element type from tasks at 44, with its
            // own flag at 76.
            List<com.zenmera.highlordserver.proto.view.PBViewUserDailyTask> dailytasks = value.dailytasks;
            if (dailytasks != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserDailyTask>.Enumerator enumerator = dailytasks.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasUserDailyTask, field 76, is written whenever its Specified flag is true, even
            // when false is the value.
            if (value.hasUserDailyTaskSpecified)
            {
                bool hasUserDailyTask = value.hasUserDailyTask;
                ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasUserDailyTask, writer);
            }
            // equipFragments, field 77, writes one length-delimited record per fragment.
            List<com.zenmera.highlordserver.proto.view.PBViewEquipFragment> equipFragments = value.equipFragments;
            if (equipFragments != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewEquipFragment>.Enumerator enumerator = equipFragments.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewEquipFragment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasEquipFragment, field 78, follows its list.
            if (value.hasEquipFragmentSpecified)
            {
                bool hasEquipFragment = value.hasEquipFragment;
                ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasEquipFragment, writer);
            }
            // raidInstance, field 79, is a single nested message distinct from instance at 51.
            com.zenmera.highlordserver.proto.view.PBViewRaidInstance raidInstance = value.raidInstance;
            if (raidInstance != null)
            {
                ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(raidInstance, writer);
                Write(raidInstance, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // scrolls, field 80, reuses the PBViewHeroArtifact encoding of artifacts under a
            // different tag.
            List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> scrolls = value.scrolls;
            if (scrolls != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>.Enumerator enumerator = scrolls.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHeroArtifact current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasScrolls, field 81, is gated by its own Specified flag.
            if (value.hasScrollsSpecified)
            {
                bool hasScrolls = value.hasScrolls;
                ProtoWriter.WriteFieldHeader(81, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasScrolls, writer);
            }
            // crusade, field 82, is skipped when null.
            com.zenmera.highlordserver.proto.view.PBViewCrusade crusade = value.crusade;
            if (crusade != null)
            {
                ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(crusade, writer);
                Write(crusade, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // vip, field 83, is skipped when null.
            com.zenmera.highlordserver.proto.view.PBViewUserVip vip = value.vip;
            if (vip != null)
            {
                ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(vip, writer);
                Write(vip, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // activity, field 84, is repeated, with its flag at 85.
            List<com.zenmera.highlordserver.proto.view.PBViewUserActivity> activity = value.activity;
            if (activity != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewUserActivity>.Enumerator enumerator = activity.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasActivity, field 85, is a boolean varint.
            if (value.hasActivitySpecified)
            {
                bool hasActivity = value.hasActivity;
                ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasActivity, writer);
            }
            // gifts, field 86, writes one PBViewFriendGift record per element.
            List<com.zenmera.highlordserver.proto.view.PBViewFriendGift> gifts = value.gifts;
            if (gifts != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewFriendGift>.Enumerator enumerator = gifts.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewFriendGift current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasGift, field 87, follows the gift list.
            if (value.hasGiftSpecified)
            {
                bool hasGift = value.hasGift;
                ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasGift, writer);
            }
            // friendRelation, field 88, is repeated, with its flag at 89.
            List<com.zenmera.highlordserver.proto.view.PBViewFriendRelation> friendRelation = value.friendRelation;
            if (friendRelation != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewFriendRelation>.Enumerator enumerator = friendRelation.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewFriendRelation current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasRelation, field 89, is written only under its Specified flag.
            if (value.hasRelationSpecified)
            {
                bool hasRelation = value.hasRelation;
                ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasRelation, writer);
            }
            // gemFragment, field 90, is a list despite its singular name. Each element is its own
            // record.
            List<com.zenmera.highlordserver.proto.view.PBViewGemFragment> gemFragment = value.gemFragment;
            if (gemFragment != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewGemFragment>.Enumerator enumerator = gemFragment.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewGemFragment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasGemFragment, field 91, follows the fragment list.
            if (value.hasGemFragmentSpecified)
            {
                bool hasGemFragment = value.hasGemFragment;
                ProtoWriter.WriteFieldHeader(91, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasGemFragment, writer);
            }
            // gemShop, field 92, is the last single nested message in the method.
            com.zenmera.highlordserver.proto.view.PBViewUserGemShop gemShop = value.gemShop;
            if (gemShop != null)
            {
                ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(gemShop, writer);
                Write(gemShop, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            // This repeated int field is written unpacked: each int gets its own Variant header
            // and no length prefix, and duplicates are kept. For [7, 7, 300] the output is three
            // records of 3, 3 and 4 bytes, 10 bytes in all.
            List<int> chartArtGid = value.chartArtGid;
            if (chartArtGid != null)
            {
                List<int>.Enumerator enumerator = chartArtGid.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        // Tag (93 << 3) | 0 = 744 encodes as 0xE8 0x05. The low bits 1101000 with
                        // the continuation bit give 0xE8, and 744 >> 7 = 5.
                        ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(current, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasChartArtGid, field 94, is independent of whether chartArtGid was null or empty.
            if (value.hasChartArtGidSpecified)
            {
                bool hasChartArtGid = value.hasChartArtGid;
                ProtoWriter.WriteFieldHeader(94, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasChartArtGid, writer);
            }
            // giftReceiveNum, field 95, is a varint int gated by its Specified flag.
            if (value.giftReceiveNumSpecified)
            {
                int giftReceiveNum = value.giftReceiveNum;
                ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
                ProtoWriter.WriteInt32(giftReceiveNum, writer);
            }
            // pvpRevengeList (96) and grabRevengeList (98) share the PBViewArenaRevenge overload,
            // so only the field number tells their records apart.
            List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> pvpRevengeList = value.pvpRevengeList;
            if (pvpRevengeList != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>.Enumerator enumerator = pvpRevengeList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArenaRevenge current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // hasPVPRevenge, field 97, sits between the two revenge lists.
            if (value.hasPVPRevengeSpecified)
            {
                bool hasPVPRevenge = value.hasPVPRevenge;
                ProtoWriter.WriteFieldHeader(97, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasPVPRevenge, writer);
            }
            // grabRevengeList, field 98, is framed exactly like pvpRevengeList under its own tag.
            List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> grabRevengeList = value.grabRevengeList;
            if (grabRevengeList != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>.Enumerator enumerator = grabRevengeList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArenaRevenge current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(98, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally { enumerator.Dispose(); }
            }
            // Field 99 is the highest number written here. Its tag (99 << 3) | 0 = 792 encodes as
            // 0x98 0x06.
            if (value.hasGrabRevengeSpecified)
            {
                bool hasGrabRevenge = value.hasGrabRevenge;
                ProtoWriter.WriteFieldHeader(99, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(hasGrabRevenge, writer);
            }
            // This runs after every known field, so any extension bytes the object carries are
            // appended at the tail of this message body. When the object holds none, nothing
            // further is written.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
