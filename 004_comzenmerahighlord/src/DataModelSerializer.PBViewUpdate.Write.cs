/*
 * Serializes a PBViewUpdate message to protobuf wire format through protobuf-net's ProtoWriter, as
 * one Write overload of the partial DataModelSerializer type model. It walks the message's
 * eighteen collection fields in ascending field-number order and skips any that are null. Each
 * element is emitted as its own tagged field rather than as a packed block. Seventeen of the
 * fields hold sub-messages, each framed as a length-delimited record and filled in by the Write
 * overload for that element type, while field 12 holds plain integers written as varints. Any
 * unknown fields kept on the object are appended last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Writes only the body of the message; any enclosing field header and length frame come
        /// from the caller, the same way this method frames each nested element before calling the
        /// matching Write overload.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUpdate obj, ProtoWriter writer)
        {
            // Rejects any instance whose runtime type is not exactly PBViewUpdate, because the
            // writes below cover only this type's own fields and a derived object would otherwise
            // be written without its extra data.
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewUpdate)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUpdate), obj.GetType());
            {
                var tmp = obj.buildings;
                // A null collection writes nothing, and so does an empty one because its loop
                // never runs; either way the field is absent on the wire, so a reader cannot tell
                // null from empty.
                if (tmp != null)
                {
                    // Elements are written in enumeration order with one header per element, so a
                    // reader rebuilds the list in the same order; the same pattern repeats for
                    // every collection field below.
                    foreach(var item in tmp) {
                        // The header encodes (field number << 3) | wire type; for field 1 with
                        // WireType.String (2) that is (1 << 3) | 2 = 10, a single byte, as it is
                        // for every field number up to 15.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // StartSubItem opens the length-delimited frame for this element; the
                        // returned token must be handed to the matching EndSubItem so that the
                        // length prefix covers exactly the bytes the nested Write produces.
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        // The compiler picks the overload for the element's static type, and that
                        // overload writes the sub-message's own fields into the open frame.
                        Write(item, writer);
                        // The frame must be closed before the next header is written, otherwise
                        // the next element's header would land inside this element's body.
                        ProtoWriter.EndSubItem(token, writer);                        
                    }
                }
            }
            {
                var tmp = obj.heroes;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.soulFragments;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.equips;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.gems;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.tasks;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.items;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.soldierLevel;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.artfacts;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.fragments;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.buyRecords;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                // Unlike the other fields, this collection holds plain integers, so no sub-item
                // frame or nested Write is involved.
                var tmp = obj.instanceStar;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        // Field 12 is written unpacked: each integer gets its own Variant header,
                        // (12 << 3) | 0 = 96, followed by the value, so the value 5 becomes the
                        // two bytes 96, 5.
                        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                        // WriteInt32 uses plain varint encoding rather than zigzag, so a negative
                        // value is sign-extended and takes ten bytes, while values from 0 to 127
                        // take one.
                        ProtoWriter.WriteInt32(item, writer);
                    }
                }
            }
            {
                var tmp = obj.dailytasks;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.equipFragments;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.scrolls;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.activity;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        // From field 16 onward the header no longer fits in one byte: (16 << 3) |
                        // 2 = 130, which as a varint is the two bytes 0x82, 0x01.
                        ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.friendRelation;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                var tmp = obj.gemFragment;
                if (tmp != null)
                {
                    foreach(var item in tmp) {
                        ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Writes back any unrecognised fields kept on the object from an earlier read, after
            // all known fields, so fields this code does not handle can be carried through
            // unchanged.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
