/*
 * Decodes one protobuf-encoded PBViewUser message from a protobuf-net ProtoReader into a new or
 * caller-supplied PBViewUser. A single loop reads each field key, and a switch routes it by field
 * number. Scalar fields are read directly and mark their matching Specified flag. A single nested
 * message is merged into the child the object already holds, through the Read overload for that
 * child's type. A repeated field appends one element per occurrence, each decoded by its element
 * type's overload. Every nested value sits between a paired StartSubItem and EndSubItem, and field
 * numbers with no case are kept on the object as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace com.zenmera.highlord {
    public sealed partial class DataModelSerializer : TypeModel {
        /// <summary>
        /// Reads fields until ReadFieldHeader reports the end of the current message. It changes
        /// obj in place when the caller passes one and creates a PBViewUser otherwise. Passing an
        /// existing object merges into it: scalars are overwritten, lists grow, and nested messages
        /// are updated in their current child. Decoding two encoded messages into the same obj
        /// therefore combines them, as protobuf concatenation of messages does. Because of the
        /// final null check, the result is never null.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewUser Read(global::com.zenmera.highlordserver.proto.view.PBViewUser obj, ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns the field number of the next key, and 0 once the message or
            // the current sub-item has no bytes left, which ends the loop. The key's low three
            // bits, the wire type, stay on the reader and guide the Read call inside each case.
            // For example, the key byte 0x12 is 18, which is 2×8+2: field 2 with wire type 2,
            // length-delimited.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Every case ends with continue, which goes back to the header read above. The
                // switch therefore decodes only the one field whose key was just consumed. Fields
                // may arrive in any order, since protobuf does not fix field order, and each case
                // works the same whatever came before it.
                switch (fieldNumber) {
                    // Field 2 carries repeated PBViewBuilding messages, each length-delimited with
                    // key 18. The obj null check that opens this case opens every case. The object
                    // is created on the first field that arrives, whichever it is, and registered
                    // with the reader before any child is read.
                    case 2: {
                        // NoteObject records the new instance with the reader so that
                        // protobuf-net's reference tracking can find it. It must run before any
                        // child read, which is why the assignment is made inside the call itself.
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        // Elements are appended to the list the object already holds. Entries from
                        // an earlier run of field 2, or from an obj that was already populated,
                        // are kept rather than replaced.
                        List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding> list = obj.buildings;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding>(); }
                        // The field number is saved so that the loop below can keep consuming
                        // consecutive keys for this same field without going back through the
                        // switch.
                        int num = reader.FieldNumber;
                        // The do-while always decodes the element whose key the switch already
                        // consumed. After that, TryReadFieldHeader looks at the next key and
                        // consumes it only if it has the same field number. Example: keys 2, 2,
                        // 23, 2 decode two buildings here, then set level, then come back to this
                        // case for a third building in the same list.
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding> listLocal = list;
                            // StartSubItem reads this element's length prefix and limits the
                            // reader to that many bytes. The token it returns is what EndSubItem
                            // needs to restore the limit of the enclosing message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewBuilding newObj;
                            // Casting null to PBViewBuilding selects the PBViewBuilding overload
                            // of Read and passes no existing instance, so each element is decoded
                            // on its own rather than merged into another.
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewBuilding)null, reader);
                            // EndSubItem must follow the child read and use the same token. It
                            // closes the child's frame and moves the reader back into the
                            // enclosing PBViewUser bytes. Without it, the next ReadFieldHeader
                            // would read inside the wrong frame.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        // When the next key belongs to a different field, TryReadFieldHeader
                        // leaves it unread. Continue then hands control to ReadFieldHeader, which
                        // reads that key and routes it normally.
                        continue;
                    }
                    // Field 3, key 26, is a single PBViewUserTavern message. The current tavern,
                    // possibly null, is passed into the child Read. A second field-3 entry
                    // therefore merges into the same child instead of losing what the first one
                    // set, which is protobuf's rule for a singular message field that appears more
                    // than once.
                    case 3: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserTavern tmpval = obj.tavern;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserTavern newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The tavern is reassigned only when the child Read returns a non-null
                        // value. A null result leaves the tavern that was already there untouched.
                        if (newVal != null) { obj.tavern = newVal; };
                        continue;
                    }
                    // Field 4, key 34, collects PBViewHero elements the same way field 2 collects
                    // buildings. There is one sub-item per element, appended in wire order, and
                    // back-to-back repeats are drained by the do-while.
                    case 4: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewHero> list = obj.heroes;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewHero>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewHero> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewHero newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewHero)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 5, key 42, appends PBViewSoulFragment entries. Nothing removes
                    // duplicates: an element encoded twice appears twice, and list order follows
                    // the order of the keys in the stream.
                    case 5: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment> list = obj.soulFragments;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 6, key 50, merges into the existing PBViewUserAltar just as field 3
                    // does for the tavern. On a freshly created obj, the child Read receives
                    // whatever altar value the PBViewUser constructor left.
                    case 6: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserAltar tmpval = obj.altar;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserAltar newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.altar = newVal; };
                        continue;
                    }
                    // Field 7, key 58, appends PBViewEquip elements. A run such as 7, 7, 7 is read
                    // in one pass through this case, and a later 7 after another field adds to the
                    // same list on a new pass.
                    case 7: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> list = obj.equips;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewEquip>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewEquip newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquip)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 8, key 66, is a single PBViewArmy. Like the other singular messages,
                    // it is merged into the current army and only replaced when the child Read
                    // returns a non-null value.
                    case 8: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewArmy tmpval = obj.army;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewArmy newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.army = newVal; };
                        continue;
                    }
                    // Field 9, key 72 for a varint, is a boolean stored in hasHeroes.
                    // hasHeroesSpecified is then raised so callers can tell an explicit false from
                    // a field that never arrived. Nothing here links this flag to the heroes list
                    // of field 4; each is set only by its own field.
                    case 9: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasHeroes = value;
                        // This method only ever sets a Specified flag to true. A later false value
                        // for the same field still leaves the flag true, because the flag records
                        // that the field was present, not what its value was.
                        obj.hasHeroesSpecified = true;
                        continue;
                    }
                    // Field 10, key 80, sets hasBuildings. It is independent of the buildings list
                    // in field 2: a message may carry either one, both or neither.
                    case 10: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasBuildings = value;
                        obj.hasBuildingsSpecified = true;
                        continue;
                    }
                    // Field 11, key 88, sets hasSoulFragments and its presence flag. The matching
                    // list is field 5, and the two are decoded separately.
                    case 11: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasSoulFragments = value;
                        obj.hasSoulFragmentsSpecified = true;
                        continue;
                    }
                    // Field 12, key 96, sets hasEquips and hasEquipsSpecified. This is the last
                    // number before a gap: keys for fields 13 to 22 have no case.
                    case 12: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasEquips = value;
                        obj.hasEquipsSpecified = true;
                        continue;
                    }
                    // Field numbers jump from 12 to 23. Keys for 13 through 22 fall to the default
                    // case, where they are kept as extension data rather than decoded. Field 23 as
                    // a varint has key 23×8 = 184, written as the two bytes 0xB8 0x01, because a
                    // key above 127 needs a second varint byte.
                    case 23: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        // ReadInt32 decodes according to the wire type recorded with the header.
                        // With a varint, the value 300 arrives as 0xAC 0x02 and sets level to 300.
                        value = reader.ReadInt32();
                        obj.level = value;
                        obj.levelSpecified = true;
                        continue;
                    }
                    // Field 24, key 192, is cityLevel. A repeated scalar key simply overwrites:
                    // two field-24 entries of 3 and then 4 leave cityLevel at 4, with
                    // cityLevelSpecified already true after the first.
                    case 24: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.cityLevel = value;
                        obj.cityLevelSpecified = true;
                        continue;
                    }
                    // Field 25, key 200, stores usedPopulation. Only the value and its Specified
                    // flag change; no other field is recomputed from it here.
                    case 25: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.usedPopulation = value;
                        obj.usedPopulationSpecified = true;
                        continue;
                    }
                    // Field 26, key 208, stores gold. A negative int32 such as -1 encoded as a
                    // plain varint takes ten bytes, because protobuf sign-extends it to 64 bits;
                    // ReadInt32 turns it back into a 32-bit value.
                    case 26: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.gold = value;
                        obj.goldSpecified = true;
                        continue;
                    }
                    // Field 27, key 216, stores mojo and sets mojoSpecified. Like the other int32
                    // cases, it accepts any value ReadInt32 returns, with no range check in this
                    // method.
                    case 27: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.mojo = value;
                        obj.mojoSpecified = true;
                        continue;
                    }
                    // Field 28, key 224, stores xp. Fields 29 to 31 have no case, so their keys
                    // end up in the default branch as extension data.
                    case 28: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.xp = value;
                        obj.xpSpecified = true;
                        continue;
                    }
                    // Field 32 as a varint has key 256, encoded as 0x80 0x02. That is the first
                    // key here whose low varint byte is zero. The case stores bagCapacity.
                    case 32: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.bagCapacity = value;
                        obj.bagCapacitySpecified = true;
                        continue;
                    }
                    // Field 33, key 264, sets hasGems. The gem list it pairs with by name is the
                    // next field, 34, and the two are still read independently.
                    case 33: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasGems = value;
                        obj.hasGemsSpecified = true;
                        continue;
                    }
                    // Field 34, length-delimited key 274, appends PBViewGem elements to the gem
                    // list. Each element is framed on its own by StartSubItem and EndSubItem.
                    case 34: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewGem> list = obj.gem;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewGem>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewGem> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewGem newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewGem)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 35, key 282, merges into the current PBViewUserTech. An absent field
                    // 35 leaves tech as the object already had it.
                    case 35: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserTech tmpval = obj.tech;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserTech newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.tech = newVal; };
                        continue;
                    }
                    // Field 36, key 288, sets hasFriends and its Specified flag. The friends list
                    // itself comes from field 37.
                    case 36: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasFriends = value;
                        obj.hasFriendsSpecified = true;
                        continue;
                    }
                    // Field 37, key 298, appends friends. friends, inviteUsers, blackList and
                    // userInfo all decode through the PBViewUserSimple overload of Read, so any
                    // change to that overload affects all four.
                    case 37: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> list = obj.friends;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 38, key 304, sets hasFriendsInvite. The invite list it relates to by
                    // name is field 39.
                    case 38: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasFriendsInvite = value;
                        obj.hasFriendsInviteSpecified = true;
                        continue;
                    }
                    // Field 39, key 314, appends to inviteUsers with the same PBViewUserSimple
                    // element decoding as friends. It is kept in its own list, separate from
                    // friends.
                    case 39: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> list = obj.inviteUsers;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 40, key 320, sets hasHelpUserInfo. It arrives as its own boolean,
                    // distinct from the helpUserInfo message in field 41.
                    case 40: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasHelpUserInfo = value;
                        obj.hasHelpUserInfoSpecified = true;
                        continue;
                    }
                    // Field 41, key 330, merges into the existing PBViewHelpUserInfo child,
                    // passing the current value so repeated occurrences combine.
                    case 41: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo tmpval = obj.helpUserInfo;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.helpUserInfo = newVal; };
                        continue;
                    }
                    // Field 42, key 336, is an int32 stored in addFriend together with
                    // addFriendSpecified; it is not a list or a message despite sitting among
                    // friend-related fields.
                    case 42: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.addFriend = value;
                        obj.addFriendSpecified = true;
                        continue;
                    }
                    // Field 43, key 346, merges into the arena child of type PBViewArenaPVP. The
                    // arena opponents list is a separate field, 55.
                    case 43: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewArenaPVP tmpval = obj.arena;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewArenaPVP newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.arena = newVal; };
                        continue;
                    }
                    // Field 44, key 354, appends PBViewUserTask entries to tasks. Its boolean
                    // partner hasTasks is much further on, at field 53.
                    case 44: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask> list = obj.tasks;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserTask newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserTask)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 45, key 362, is a single PBViewUserSimple merged into userInfo. Here
                    // the overload shared with the list fields receives the existing value instead
                    // of null, so it updates one child rather than creating a list element.
                    case 45: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple tmpval = obj.userInfo;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.userInfo = newVal; };
                        continue;
                    }
                    // Field 46, key 368, sets hasItems; the items list follows in field 47.
                    case 46: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasItems = value;
                        obj.hasItemsSpecified = true;
                        continue;
                    }
                    // Field 47, key 378, appends PBViewItem elements to items in the order their
                    // keys appear.
                    case 47: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewItem> list = obj.items;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewItem>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewItem> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewItem newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewItem)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 48, key 384, stores stamina. The related recovery countdown is a
                    // separate int32, field 54.
                    case 48: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.stamina = value;
                        obj.staminaSpecified = true;
                        continue;
                    }
                    // Field 49, key 392, sets hasBlacks, the boolean for the list read from field
                    // 50.
                    case 49: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasBlacks = value;
                        obj.hasBlacksSpecified = true;
                        continue;
                    }
                    // Field 50, key 402, appends PBViewUserSimple entries to blackList. It uses
                    // the same element decoding as friends and inviteUsers.
                    case 50: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> list = obj.blackList;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserSimple newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 51, key 410, merges into the PBViewInstance child. The raid instance,
                    // field 79, is a different field with its own type.
                    case 51: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewInstance tmpval = obj.instance;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewInstance newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.instance = newVal; };
                        continue;
                    }
                    // Field 52, key 416, stores enlargeProgress as a plain int32 with its
                    // Specified flag.
                    case 52: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.enlargeProgress = value;
                        obj.enlargeProgressSpecified = true;
                        continue;
                    }
                    // Field 53, key 424, sets hasTasks. It belongs with the tasks list of field 44
                    // by name, but neither case reads or changes the other.
                    case 53: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasTasks = value;
                        obj.hasTasksSpecified = true;
                        continue;
                    }
                    // Field 54, key 432, stores leftStaminaRecoverTime. The method only copies the
                    // number; it does not turn it into any time value.
                    case 54: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.leftStaminaRecoverTime = value;
                        obj.leftStaminaRecoverTimeSpecified = true;
                        continue;
                    }
                    // Field 55, key 442, appends PBViewPVPOpponent entries to arenaOpps, one
                    // length-delimited sub-item per opponent.
                    case 55: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> list = obj.arenaOpps;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 56, key 448, sets hasArenaOpps, the boolean for the field-55 list.
                    case 56: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasArenaOpps = value;
                        obj.hasArenaOppsSpecified = true;
                        continue;
                    }
                    // Field 57, key 456, sets hasArtifact. The artifact list it names is field 58.
                    case 57: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasArtifact = value;
                        obj.hasArtifactSpecified = true;
                        continue;
                    }
                    // Field 58, key 466, appends to artifacts. The PBViewHeroArtifact overload is
                    // also used for scrolls in field 80, so both lists share one element format.
                    case 58: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list = obj.artifacts;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 60, key 480, stores wallHp. Field 59 has no case and goes to extension
                    // data.
                    case 60: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.wallHp = value;
                        obj.wallHpSpecified = true;
                        continue;
                    }
                    // Field 61, key 490, appends PBViewUserBuyRecord entries to buyRecord.
                    // hasBuyRecord is field 72.
                    case 61: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> list = obj.buyRecord;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 63, key 504, stores leftPowerRecoverTime. Field 62 has no case, so its
                    // key is kept as extension data.
                    case 63: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.leftPowerRecoverTime = value;
                        obj.leftPowerRecoverTimeSpecified = true;
                        continue;
                    }
                    // Field 64, key 512 (bytes 0x80 0x04), stores power together with
                    // powerSpecified.
                    case 64: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.power = value;
                        obj.powerSpecified = true;
                        continue;
                    }
                    // Field 65, key 522, merges into the PBViewStarChest child. A null result from
                    // the child Read leaves starChest unchanged.
                    case 65: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewStarChest tmpval = obj.starChest;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewStarChest newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.starChest = newVal; };
                        continue;
                    }
                    // Field 66, key 528, stores monthCardDays as a plain count; no date logic is
                    // applied here.
                    case 66: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.monthCardDays = value;
                        obj.monthCardDaysSpecified = true;
                        continue;
                    }
                    // Field 67, key 538, merges into the existing PBViewUserMysteryItem child.
                    case 67: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem tmpval = obj.mysteryItem;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.mysteryItem = newVal; };
                        continue;
                    }
                    // Field 68, key 546, appends PBViewHeroSimple entries to layoutHeros. The
                    // boolean hasLayoutHero follows in field 69.
                    case 68: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple> list = obj.layoutHeros;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 69, key 552, sets hasLayoutHero and its Specified flag.
                    case 69: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasLayoutHero = value;
                        obj.hasLayoutHeroSpecified = true;
                        continue;
                    }
                    // Field 70, key 562, appends PBViewArtifactFragment entries to
                    // heroArtFragments. Their boolean, hasArtifactFragment, is field 71.
                    case 70: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> list = obj.heroArtFragments;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 71, key 568, sets hasArtifactFragment.
                    case 71: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasArtifactFragment = value;
                        obj.hasArtifactFragmentSpecified = true;
                        continue;
                    }
                    // Field 72, key 576, sets hasBuyRecord. It is the boolean that goes with the
                    // buyRecord list of field 61, read independently.
                    case 72: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasBuyRecord = value;
                        obj.hasBuyRecordSpecified = true;
                        continue;
                    }
                    // Field 73, key 586, merges into the existing PBViewUserGuide child.
                    case 73: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserGuide tmpval = obj.userGuide;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserGuide newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.userGuide = newVal; };
                        continue;
                    }
                    // Field 74, key 594, is a message of type PlaybackData from the VALRORIO.Data
                    // namespace. It still goes through a Read overload on this serializer and
                    // merges into armyLayout.
                    case 74: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::VALRORIO.Data.PlaybackData tmpval = obj.armyLayout;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VALRORIO.Data.PlaybackData newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.armyLayout = newVal; };
                        continue;
                    }
                    // Field 75, key 602, appends PBViewUserDailyTask entries to dailytasks. They
                    // are kept in their own list, separate from the tasks of field 44.
                    case 75: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask> list = obj.dailytasks;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserDailyTask)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 76, key 608, sets hasUserDailyTask for the field-75 list.
                    case 76: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasUserDailyTask = value;
                        obj.hasUserDailyTaskSpecified = true;
                        continue;
                    }
                    // Field 77, key 618, appends PBViewEquipFragment entries to equipFragments.
                    case 77: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment> list = obj.equipFragments;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 78, key 624, sets hasEquipFragment.
                    case 78: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasEquipFragment = value;
                        obj.hasEquipFragmentSpecified = true;
                        continue;
                    }
                    // Field 79, key 634, merges into the PBViewRaidInstance child stored in
                    // raidInstance.
                    case 79: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance tmpval = obj.raidInstance;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.raidInstance = newVal; };
                        continue;
                    }
                    // Field 80, key 642, appends to scrolls. The elements are decoded as
                    // PBViewHeroArtifact, the same type used by artifacts in field 58.
                    case 80: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list = obj.scrolls;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 81, key 648, sets hasScrolls.
                    case 81: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasScrolls = value;
                        obj.hasScrollsSpecified = true;
                        continue;
                    }
                    // Field 82, key 658, merges into the PBViewCrusade child.
                    case 82: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewCrusade tmpval = obj.crusade;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewCrusade newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.crusade = newVal; };
                        continue;
                    }
                    // Field 83, key 666, merges into the PBViewUserVip child held in vip.
                    case 83: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserVip tmpval = obj.vip;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserVip newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.vip = newVal; };
                        continue;
                    }
                    // Field 84, key 674, appends PBViewUserActivity entries to activity.
                    // hasActivity is field 85.
                    case 84: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity> list = obj.activity;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewUserActivity newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserActivity)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 85, key 680, sets hasActivity.
                    case 85: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasActivity = value;
                        obj.hasActivitySpecified = true;
                        continue;
                    }
                    // Field 86, key 690, appends PBViewFriendGift entries to gifts. The int32
                    // giftReceiveNum, field 95, is stored separately.
                    case 86: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewFriendGift> list = obj.gifts;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewFriendGift>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewFriendGift> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewFriendGift newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewFriendGift)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 87, key 696, sets hasGift.
                    case 87: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasGift = value;
                        obj.hasGiftSpecified = true;
                        continue;
                    }
                    // Field 88, key 706, appends PBViewFriendRelation entries to friendRelation.
                    case 88: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation> list = obj.friendRelation;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 89, key 712, sets hasRelation, the boolean for field 88.
                    case 89: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasRelation = value;
                        obj.hasRelationSpecified = true;
                        continue;
                    }
                    // Field 90, key 722, appends PBViewGemFragment entries to gemFragment.
                    case 90: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment> list = obj.gemFragment;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewGemFragment newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewGemFragment)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 91, key 728, sets hasGemFragment.
                    case 91: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasGemFragment = value;
                        obj.hasGemFragmentSpecified = true;
                        continue;
                    }
                    // Field 92, key 738, merges into the PBViewUserGemShop child.
                    case 92: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop tmpval = obj.gemShop;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop newVal;
                        newVal = Read(tmpval, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) { obj.gemShop = newVal; };
                        continue;
                    }
                    // Field 93 is the only repeated scalar in this method, and it accepts both
                    // encodings protobuf allows for repeated int32. Unpacked, every value has its
                    // own varint key, 744. Packed, one length-delimited key, 746 (bytes 0xEA
                    // 0x05), is followed by a byte count and the values back to back.
                    case 93: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::System.Int32> list = obj.chartArtGid;
                        if (list == null) { list = new List<global::System.Int32>(); }
                        // The wire type of the key just read decides the branch. Any type other
                        // than length-delimited means a single unpacked value, so the do-while
                        // reads one int32 per key and drains consecutive field-93 keys the same
                        // way the message lists do.
                        if(reader.WireType != ProtoBuf.WireType.String) {
                        int num = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(num));
                        } else {
                            // Packed form: StartSubItem reads the byte count and limits the reader
                            // to it. For example, after the key, the bytes 0x03 0x01 0x02 0x03 add
                            // 1, 2 and 3 to the list.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue tells the reader to treat each value as a varint and
                            // returns false once the packed block's bytes are used up. An empty
                            // block, with a length of 0, adds nothing.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                                list.Add(reader.ReadInt32());
                            }
                            // The packed block is closed with the same token, so the next key is
                            // read from the enclosing PBViewUser message again.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                    // Field 94, key 752, sets hasChartArtGid, the boolean for the field-93
                    // numbers.
                    case 94: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasChartArtGid = value;
                        obj.hasChartArtGidSpecified = true;
                        continue;
                    }
                    // Field 95, key 760, stores giftReceiveNum as an int32 with its Specified
                    // flag.
                    case 95: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Int32 value;
                        value = reader.ReadInt32();
                        obj.giftReceiveNum = value;
                        obj.giftReceiveNumSpecified = true;
                        continue;
                    }
                    // Field 96, key 770, appends PBViewArenaRevenge entries to pvpRevengeList. The
                    // element overload is shared with grabRevengeList in field 98.
                    case 96: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> list = obj.pvpRevengeList;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 97, key 776, sets hasPVPRevenge.
                    case 97: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasPVPRevenge = value;
                        obj.hasPVPRevengeSpecified = true;
                        continue;
                    }
                    // Field 98, key 786, appends to grabRevengeList. It decodes elements exactly
                    // like field 96 but stores them in its own list.
                    case 98: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> list = obj.grabRevengeList;
                        if (list == null) { list = new List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>(); }
                        int num = reader.FieldNumber;
                        do {
                            List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> listLocal = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge newObj;
                            newObj = Read((global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            listLocal.Add(newObj);
                        } while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Field 99, key 792, sets hasGrabRevenge, the last field number this method
                    // handles by name.
                    case 99: {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        global::System.Boolean value;
                        value = reader.ReadBoolean();
                        obj.hasGrabRevenge = value;
                        obj.hasGrabRevengeSpecified = true;
                        continue;
                    }
                    // Any field number without a case ends up here, including the gaps 13 to 22,
                    // 29 to 31, 59 and 62, and anything above 99. The object is still created
                    // first, so a message holding only unknown fields still yields an instance.
                    default:
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
                        // AppendExtensionData gives the current field to the reader, which keeps
                        // it as extension data on obj instead of discarding it.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // Reached when ReadFieldHeader returns 0. An empty message, or one whose only key was
            // never seen, still produces a new PBViewUser here, so callers never receive null.
            if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.view.PBViewUser(), reader); }
            return obj;
        }
    }
}
