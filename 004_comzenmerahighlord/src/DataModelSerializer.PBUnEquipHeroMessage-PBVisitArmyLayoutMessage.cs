/*
 * Converts a group of RPC message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each type has one static Write and one static Read overload, and C#
 * overload resolution on the parameter type picks the right one. Envelope messages carry request,
 * common request, response and common response as length-delimited fields 1 to 4. Write nests each
 * of them between StartSubItem and EndSubItem around the inner type's Write, and Read brackets the
 * matching Read in the same way. Reads create their target on first use, register it with
 * NoteObject, and return an empty instance rather than null. Unknown fields are kept as extension
 * data on read and appended last on write, so a round trip keeps them.
 */
using System;

namespace com.zenmera.highlord {

public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Reads a response type that declares no known fields, so every field it meets, whatever its
/// number, goes into the object's extension data.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse obj, ProtoBuf.ProtoReader reader) {
int field;
// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the loop;
// positive values are field numbers.
while ((field = reader.ReadFieldHeader()) > 0) {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse created = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// Consumes the whole field body and stores it on the object, so the reader stays aligned for the
// next header.
reader.AppendExtensionData(obj);
}
// A zero-length message reaches here with obj still null, so callers always get an instance back
// and never null.
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse created = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the golden-finger envelope: up to four sub-messages, in field order 1 to 4, each only
/// when present.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage value, global::ProtoBuf.ProtoWriter writer) {
// Requires the exact runtime type; a subclass instance throws here instead of being written with
// this type's layout and losing its extra members.
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage), ((object)value).GetType());
}
// One token serves all four sub-items because each StartSubItem is closed by its EndSubItem before
// the next one opens.
global::ProtoBuf.SubItemToken token;
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest request = value.request;
// A null member writes no bytes at all, so the reader sees the field as absent and leaves that
// member as it was.
if (request != null) {
// Field 1 with the length-delimited wire type encodes as the single tag byte 0x0A, which is (1 <<
// 3) | 2.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
// StartSubItem opens a length-prefixed region and EndSubItem closes it with the token it returned;
// an unmatched or swapped pair corrupts the framing of every later field.
token = global::ProtoBuf.ProtoWriter.StartSubItem(request, writer);
Write(request, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = value.commonRequest;
if (commonRequest != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest, writer);
Write(commonRequest, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse response = value.response;
if (response != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
Write(response, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = value.commonResponse;
if (commonResponse != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse, writer);
Write(commonResponse, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
// Unknown fields captured by Read are appended after the known ones, so they survive a read and
// write round trip.
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the golden-finger envelope, dispatching on field number; a field number seen more than
/// once is merged rather than replaced.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1: {
// The object is created only once a field arrives and is registered with NoteObject before any
// nested read starts.
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing the current obj.request, not null, makes a second field-1 entry merge into the object
// the first one built, as protobuf merge rules expect.
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest request = Read(obj.request, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
// Only a non-null result replaces the member, so an existing sub-object is never overwritten with
// null.
if (request != null) {
obj.request = request;
}
break;
}

case 2: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = Read(obj.commonRequest, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (commonRequest != null) {
obj.commonRequest = commonRequest;
}
break;
}

case 3: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse response = Read(obj.response, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (response != null) {
obj.response = response;
}
break;
}

case 4: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = Read(obj.commonResponse, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (commonResponse != null) {
obj.commonResponse = commonResponse;
}
break;
}

// Field numbers other than 1 to 4 are preserved as extension data instead of failing the read.
default:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
}
}
// With no fields read, for example an empty sub-item, a fresh envelope with all four members null
// is returned.
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the two integer members, each only when its Specified flag is set.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo value, global::ProtoBuf.ProtoWriter writer) {
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo), ((object)value).GetType());
}
// Presence follows the flag, not the value: gold 0 with goldSpecified true writes header 0x08 and
// the byte 0x00, while gold 500 with the flag false writes nothing.
if (value.goldSpecified) {
int gold = value.gold;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
// Written as a plain varint, not zigzag, so by the protobuf varint rules a negative value such as
// -1 takes ten bytes.
global::ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
}
if (value.multipleSpecified) {
int multiple = value.multiple;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(multiple, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the two integer fields; when a field repeats, the last occurrence wins.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo Read(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1:
if (obj == null) {
obj = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo();
global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// ReadInt32 reads the varint written by WriteInt32, so the sign round-trips unchanged.
obj.gold = reader.ReadInt32();
// Setting the flag here is what lets Write send the value back out, even when it is 0.
obj.goldSpecified = true;
break;

case 2:
if (obj == null) {
obj = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo();
global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// If field 2 arrives twice, say 2 and then 3, multiple ends as 3 with the flag set.
obj.multiple = reader.ReadInt32();
obj.multipleSpecified = true;
break;

default:
if (obj == null) {
obj = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo();
global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
reader.AppendExtensionData(obj);
break;
}
}
// An empty message yields an instance whose flags are both false, so writing it again produces no
// integer fields.
if (obj == null) {
obj = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo();
global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
return obj;
}

/// <summary>
/// Writes the single count field only when countSpecified is set.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest value, global::ProtoBuf.ProtoWriter writer) {
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest), ((object)value).GetType());
}
if (value.countSpecified) {
int count = value.count;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the count field; any other field number goes to extension data.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// The flag is set together with the value so that a later Write emits it.
obj.count = reader.ReadInt32();
obj.countSpecified = true;
break;

default:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
}
}
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the golds list as one field-1 entry per element, not as a packed block; a null list and
/// an empty list both write no bytes.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse value, global::ProtoBuf.ProtoWriter writer) {
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse), ((object)value).GetType());
}
global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo> golds = value.golds;
if (golds != null) {
foreach (global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo gold in golds) {
// Each element gets its own header and its own length prefix, so three golds produce three
// separate field-1 entries.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(gold, writer);
Write(gold, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the repeated golds field; consecutive entries with the same field number are read in one
/// pass.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo> golds = obj.golds;
if (golds == null) {
golds = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo>();
}
// Keeps the field number that started this run so the loop below can pick up immediately following
// entries with that number.
int fieldNumber = reader.FieldNumber;
do {
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes every element a new object instead of merging successive entries into one.
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo gold = Read((global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo)null, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
golds.Add(gold);
}
while (reader.TryReadFieldHeader(fieldNumber));
break;
}

// Field numbers other than 1 are kept as extension data.
default:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
}
}
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse created = new global::com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the army-layout envelope with the same four-slot layout as the golden-finger envelope:
/// request, common request, response and common response as fields 1 to 4.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage value, global::ProtoBuf.ProtoWriter writer) {
// Exact type match is required here too; a derived instance throws.
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage), ((object)value).GetType());
}
global::ProtoBuf.SubItemToken token;
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest request = value.request;
if (request != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(request, writer);
Write(request, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = value.commonRequest;
if (commonRequest != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest, writer);
Write(commonRequest, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse response = value.response;
if (response != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
Write(response, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = value.commonResponse;
if (commonResponse != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse, writer);
Write(commonResponse, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
// Extension data goes last, after any of the four sub-messages that were written.
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the army-layout envelope; each sub-message field merges into the member already present,
/// if there is one.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Reusing obj.request means a split or repeated field 1 builds up one request object.
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest request = Read(obj.request, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (request != null) {
obj.request = request;
}
break;
}

case 2: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = Read(obj.commonRequest, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (commonRequest != null) {
obj.commonRequest = commonRequest;
}
break;
}

case 3: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse response = Read(obj.response, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (response != null) {
obj.response = response;
}
break;
}

case 4: {
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = Read(obj.commonResponse, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
if (commonResponse != null) {
obj.commonResponse = commonResponse;
}
break;
}

// Fields other than 1 to 4 are preserved rather than rejected.
default:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
}
}
// An envelope with no fields still comes back as a new instance.
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the 64-bit user id only when userIdSpecified is set.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest value, global::ProtoBuf.ProtoWriter writer) {
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest), ((object)value).GetType());
}
if (value.userIdSpecified) {
long userId = value.userId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
// Uses a plain varint, so a large positive id like 2^40 takes six bytes, and a negative id takes
// ten.
global::ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}

/// <summary>
/// Reads the user id field and keeps any other field number as extension data.
/// </summary>
private static global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) {
switch (field) {
case 1:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
// ReadInt64 matches the WriteInt64 on the write side, so the full 64-bit range round-trips.
obj.userId = reader.ReadInt64();
// Marks the id as present so that a later Write emits it again.
obj.userIdSpecified = true;
break;

default:
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
reader.AppendExtensionData(obj);
break;
}
}
if (obj == null) {
global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest created = new global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest();
global::ProtoBuf.ProtoReader.NoteObject(created, reader);
obj = created;
}
return obj;
}

/// <summary>
/// Writes the layout response in field order: heroes as repeated field 1, user as field 2, equips
/// as repeated field 3 and artifacts as repeated field 4.
/// </summary>
private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse value, global::ProtoBuf.ProtoWriter writer) {
if (!object.ReferenceEquals(((object)value).GetType(), typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse))) {
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse), ((object)value).GetType());
}
// A single token is reused across every list element and the user entry, since each sub-item is
// closed before the next opens.
global::ProtoBuf.SubItemToken token;
global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero> heros = value.heros;
if (heros != null) {
// Each hero becomes its own field-1 entry; a null or empty list writes nothing for this field.
foreach (global::com.zenmera.highlordserver.proto.view.PBViewHero hero in heros) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
// Overload resolution on the element's static type selects the hero Write, so this call does not
// recurse into this method.
Write(hero, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
// The user is a single optional sub-message, written only when not null.
global::com.zenmera.highlordserver.proto.view.PBViewUserSimple user = value.user;
if (user != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(user, writer);
Write(user, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> equips = value.equips;
if (equips != null) {
// Equip entries use field 3, so they can be told apart from the hero entries on field 1.
foreach (global::com.zenmera.highlordserver.proto.view.PBViewEquip equip in equips) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
Write(equip, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artifacts = value.artifacts;
if (artifacts != null) {
// Artifact entries use field 4, each with its own header and length prefix.
foreach (global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact artifact in artifacts) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
token = global::ProtoBuf.ProtoWriter.StartSubItem(artifact, writer);
Write(artifact, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
// Extension data from an earlier Read is appended after all four known fields.
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
}
}
}
