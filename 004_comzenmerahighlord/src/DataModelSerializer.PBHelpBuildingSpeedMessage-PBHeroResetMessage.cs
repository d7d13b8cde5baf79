/*
 * Converts three request/response message families to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each outer message carries up to four
 * length-delimited sub-messages at fields 1 to 4 (request, commonRequest, response,
 * commonResponse). Its Read or Write calls the overload for each child type between a
 * StartSubItem/EndSubItem pair, so control recurses down the type tree through static overload
 * resolution. Read methods take an existing instance or null, create the object lazily, and merge
 * into values already present. Fields no case matches are kept as extension data, which the
 * matching Write re-emits after the known fields, so unknown content survives a round trip.
 */
using System;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Loops over field headers until ReadFieldHeader returns 0 at the end of the current
		/// message or sub-item. A null instance is replaced by a new one when the first field
		/// arrives, or after the loop if none did, so an empty body yields an empty message and
		/// never null. Example: the bytes 0x0A 0x00 read as field 1 with a zero-length body, so
		/// request ends up non-null and the other three properties are left as they were.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage Read(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
								// NoteObject registers the new object with the reader before any
								// child is read, which protobuf-net uses for its object-reference
								// tracking.
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// The current request is passed in, so a repeated field 1 merges into
							// the same object instead of replacing it; with null the inner Read
							// creates a fresh one.
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj2 = instance.request;
							// StartSubItem consumes the length prefix and limits the reader to
							// that many bytes, so the nested loop stops at the child's end.
							// EndSubItem with the same token must follow before the next header is
							// read, or the outer loop would resume at the wrong position.
							ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj3 = Read(obj2, source);
							ProtoBuf.ProtoReader.EndSubItem(token1, source);
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj4 = obj3;
							if (((object) obj4) == null)
							{
								break;
							}
							instance.request = obj4;
							break;
						}
					case 2:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj5 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
								ProtoBuf.ProtoReader.NoteObject(obj5, source);
								instance = obj5;
							}
							// Field 2 goes through the shared PBCommonRequest overload, which the
							// other outer messages in this file also use for their field 2.
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj6 = instance.commonRequest;
							ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj7 = Read(obj6, source);
							ProtoBuf.ProtoReader.EndSubItem(token2, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj8 = obj7;
							if (((object) obj8) == null)
							{
								break;
							}
							instance.commonRequest = obj8;
							break;
						}
					case 3:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj9 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
								ProtoBuf.ProtoReader.NoteObject(obj9, source);
								instance = obj9;
							}
							// Field 3 is merged the same way into the existing response object, if
							// one is already set.
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse obj10 = instance.response;
							ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse obj11 = Read(obj10, source);
							ProtoBuf.ProtoReader.EndSubItem(token3, source);
							com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse obj12 = obj11;
							if (((object) obj12) == null)
							{
								break;
							}
							instance.response = obj12;
							break;
						}
					case 4:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj13 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
								ProtoBuf.ProtoReader.NoteObject(obj13, source);
								instance = obj13;
							}
							// Field 4 is handled like field 2 but with the shared PBCommonResponse
							// overload.
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj14 = instance.commonResponse;
							ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj15 = Read(obj14, source);
							ProtoBuf.ProtoReader.EndSubItem(token4, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj16 = obj15;
							if (((object) obj16) == null)
							{
								break;
							}
							instance.commonResponse = obj16;
							break;
						}
						default:
						{
							// Any other field number, such as 5, is kept raw; the instance must
							// exist first because the data is stored on the object itself.
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj17 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
								ProtoBuf.ProtoReader.NoteObject(obj17, source);
								instance = obj17;
							}
							// Storing the field also consumes its payload, so the loop resumes at
							// the next header instead of misreading the value bytes as one.
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Reached with null only when the body had no fields at all, for example a zero-length
			// sub-message or an empty stream.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj18 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage();
				ProtoBuf.ProtoReader.NoteObject(obj18, source);
				instance = obj18;
			}
			return instance;
		}

		/// <summary>
		/// Exact type check: a subclass of PBRequest is rejected through ThrowUnexpectedSubtype,
		/// since only the fields listed here would be written for it.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest), instance.GetType());
			}
			// Emitted only when the Specified flag is set, so a value of 0 with the flag set is
			// still written and any value with the flag clear is omitted. Field 1 as a varint
			// gives header byte 0x08; targetUserId 300 follows as 0xAC 0x02.
			if (instance.targetUserIdSpecified) {
				long num1 = instance.targetUserId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
			}
			// Field 2 varint header is 0x10. A negative buildingId takes the full ten varint
			// bytes, because Int64 varints are not zigzag-encoded.
			if (instance.buildingIdSpecified) {
				long num2 = instance.buildingId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
			}
			// Unknown fields collected by the matching Read are appended after the known ones, so
			// their original position in the stream is not kept.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Each field read sets both the value and its Specified flag, which is what lets Write
		/// re-emit it. A field missing from the input leaves the existing value and flag untouched;
		/// if field 2 appears twice, the later buildingId wins.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// ReadInt64 decodes the varint payload: bytes 0x08 0x05 set
							// targetUserId to 5 and mark it specified.
							long num1 = source.ReadInt64();
							instance.targetUserId = num1;
							instance.targetUserIdSpecified = true;
							break;
						}
					case 2:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj3 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							long num2 = source.ReadInt64();
							instance.buildingId = num2;
							instance.buildingIdSpecified = true;
							break;
						}
						default:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj5 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj5, source);
								instance = obj5;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Called with null on a zero-length body, this returns a new PBRequest on which this
			// method has set neither flag.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest obj7 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				instance = obj7;
			}
			return instance;
		}

		/// <summary>
		/// PBResponse has no known fields, so only extension data is written. An instance with none
		/// produces an empty body; the outer Write still emits the header and a zero length prefix,
		/// so a non-null response reads back as non-null.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse), instance.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Every field number lands in the default branch, so the whole body is kept as extension
		/// data and re-emitted unchanged by the matching Write.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					default:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// A zero-length body skips the loop entirely; this block still produces an object for
			// it.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse obj3 = new com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse();
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// Writes the four children in field order 1 to 4, skipping any that is null, so a null
		/// property is simply absent on the wire. Each uses wire type String, the length-delimited
		/// type, giving header bytes 0x0A, 0x12, 0x1A and 0x22.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage), instance.GetType());
			}
			com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj1 = instance.request;
			if (obj1 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// The length prefix can only be completed once the child's size is known, which
				// EndSubItem does using this token. Start and end calls must therefore nest
				// strictly, with no other field written in between.
				ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
				Write(obj1, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			}
			// Same PBCommonRequest overload used by the other outer messages, so a change to that
			// type affects all of them.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj2 = instance.commonRequest;
			if (obj2 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
				Write(obj2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			// A response with no fields of its own still writes header 0x1A and length 0 here,
			// preserving its presence.
			com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj3 = instance.response;
			if (obj3 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj3, dest);
				Write(obj3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj4 = instance.commonResponse;
			if (obj4 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(obj4, dest);
				Write(obj4, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
			}
			// Unknown fields from a previous Read go after field 4.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Same merge pattern as the other outer Reads: each known field reads a length-bounded
		/// child into the property's current value. Fields may arrive in any order; field 3 before
		/// field 1 is handled the same way.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// Passing the existing request merges a second field 1 into the first
							// one's object rather than dropping the earlier values.
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj2 = instance.request;
							// Token and EndSubItem must stay paired, or the outer loop would
							// resume at the wrong position.
							ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj3 = Read(obj2, source);
							ProtoBuf.ProtoReader.EndSubItem(token1, source);
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj4 = obj3;
							if (((object) obj4) == null)
							{
								break;
							}
							instance.request = obj4;
							break;
						}
					case 2:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj5 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
								ProtoBuf.ProtoReader.NoteObject(obj5, source);
								instance = obj5;
							}
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj6 = instance.commonRequest;
							ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj7 = Read(obj6, source);
							ProtoBuf.ProtoReader.EndSubItem(token2, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj8 = obj7;
							if (((object) obj8) == null)
							{
								break;
							}
							instance.commonRequest = obj8;
							break;
						}
					case 3:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj9 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
								ProtoBuf.ProtoReader.NoteObject(obj9, source);
								instance = obj9;
							}
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj10 = instance.response;
							ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
							// With a null response, the inner Read builds a new one whose body is
							// kept entirely as extension data.
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj11 = Read(obj10, source);
							ProtoBuf.ProtoReader.EndSubItem(token3, source);
							com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj12 = obj11;
							if (((object) obj12) == null)
							{
								break;
							}
							instance.response = obj12;
							break;
						}
					case 4:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj13 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
								ProtoBuf.ProtoReader.NoteObject(obj13, source);
								instance = obj13;
							}
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj14 = instance.commonResponse;
							ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
							// Field 4 reads into the shared PBCommonResponse type, merging into
							// any existing value.
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj15 = Read(obj14, source);
							ProtoBuf.ProtoReader.EndSubItem(token4, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj16 = obj15;
							if (((object) obj16) == null)
							{
								break;
							}
							instance.commonResponse = obj16;
							break;
						}
						default:
						{
							// Unknown field numbers are stored on the message so the matching
							// Write re-emits them.
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj17 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
								ProtoBuf.ProtoReader.NoteObject(obj17, source);
								instance = obj17;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Guarantees a non-null result for an empty body.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage obj18 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage();
				ProtoBuf.ProtoReader.NoteObject(obj18, source);
				instance = obj18;
			}
			return instance;
		}

		/// <summary>
		/// hero is written as Int64 and pos as Int32, each only when its Specified flag is set.
		/// Example: hero 7 and pos 2 give the bytes 0x08 0x07 0x10 0x02.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest), instance.GetType());
			}
			if (instance.heroSpecified) {
				long num1 = instance.hero;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
			}
			// A negative pos is sign-extended and written as a ten-byte varint, the same size as a
			// negative long.
			if (instance.posSpecified) {
				int num2 = instance.pos;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			}
			// Extension data goes after hero and pos.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Mirror of the Write above: field 1 fills hero and field 2 fills pos, each setting its
		/// flag so a later Write emits the value even when it is 0.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// Bytes 0x08 0x07 set hero to 7.
							long num1 = source.ReadInt64();
							instance.hero = num1;
							instance.heroSpecified = true;
							break;
						}
					case 2:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj3 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							// Bytes 0x10 0x02 set pos to 2 and mark it specified.
							int num2 = source.ReadInt32();
							instance.pos = num2;
							instance.posSpecified = true;
							break;
						}
						default:
						{
							// Field numbers other than 1 and 2 are preserved as extension data.
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj5 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj5, source);
								instance = obj5;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Reached only on an empty body with a null instance.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest obj7 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				instance = obj7;
			}
			return instance;
		}

		/// <summary>
		/// Like the other response types, only extension data is written, and an empty instance
		/// yields a zero-length body.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse), instance.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// The whole body goes to extension data field by field, since no field number is matched.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					default:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Keeps the result non-null for a zero-length body.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse obj3 = new com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse();
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			return instance;
		}

		/// <summary>
		/// Same four-field layout as the other outer messages: children in order 1 to 4, nulls
		/// skipped, extension data last.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage), instance.GetType());
			}
			com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj1 = instance.request;
			if (obj1 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// Child bytes are bounded by this token; the matching EndSubItem must come before
				// the next field header.
				ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
				Write(obj1, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj2 = instance.commonRequest;
			if (obj2 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
				Write(obj2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
			// An empty response still writes header 0x1A and a zero length here.
			com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj3 = instance.response;
			if (obj3 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj3, dest);
				Write(obj3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj4 = instance.commonResponse;
			if (obj4 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(obj4, dest);
				Write(obj4, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
			}
			// Unknown fields of the outer message follow field 4.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Each known field merges a length-bounded child into the current property value; unknown
		/// field numbers are kept for re-emission.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage Read(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// A repeated field 1 merges into the same PBRequest instead of
							// replacing it.
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj2 = instance.request;
							ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj3 = Read(obj2, source);
							ProtoBuf.ProtoReader.EndSubItem(token1, source);
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj4 = obj3;
							if (((object) obj4) == null)
							{
								break;
							}
							instance.request = obj4;
							break;
						}
					case 2:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj5 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
								ProtoBuf.ProtoReader.NoteObject(obj5, source);
								instance = obj5;
							}
							// Field 2 uses the same shared PBCommonRequest overload as the other
							// outer messages.
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj6 = instance.commonRequest;
							ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj7 = Read(obj6, source);
							ProtoBuf.ProtoReader.EndSubItem(token2, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj8 = obj7;
							if (((object) obj8) == null)
							{
								break;
							}
							instance.commonRequest = obj8;
							break;
						}
					case 3:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj9 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
								ProtoBuf.ProtoReader.NoteObject(obj9, source);
								instance = obj9;
							}
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj10 = instance.response;
							ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
							// Field 3 produces a response whose body is kept entirely as extension
							// data.
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj11 = Read(obj10, source);
							ProtoBuf.ProtoReader.EndSubItem(token3, source);
							com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj12 = obj11;
							if (((object) obj12) == null)
							{
								break;
							}
							instance.response = obj12;
							break;
						}
					case 4:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj13 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
								ProtoBuf.ProtoReader.NoteObject(obj13, source);
								instance = obj13;
							}
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj14 = instance.commonResponse;
							ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj15 = Read(obj14, source);
							ProtoBuf.ProtoReader.EndSubItem(token4, source);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj16 = obj15;
							if (((object) obj16) == null)
							{
								break;
							}
							instance.commonResponse = obj16;
							break;
						}
						default:
						{
							// Any other field number is kept on the message as extension data.
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj17 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
								ProtoBuf.ProtoReader.NoteObject(obj17, source);
								instance = obj17;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Returns an empty message rather than null when nothing was read.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage obj18 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage();
				ProtoBuf.ProtoReader.NoteObject(obj18, source);
				instance = obj18;
			}
			return instance;
		}

		/// <summary>
		/// Only field 1, hero, is known here; it is written as an Int64 varint only when
		/// heroSpecified is set.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest instance, ProtoBuf.ProtoWriter dest) {
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest), instance.GetType());
			}
			if (instance.heroSpecified) {
				long num1 = instance.hero;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
			}
			// Everything else read into this object is written back after hero.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Any field other than 1 is kept only as extension data. That includes a field 2, which
		/// PBHeroCanFightMessage.PBRequest would treat as pos.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj1, source);
								instance = obj1;
							}
							// Bytes 0x08 0x07 set hero to 7 and mark it specified.
							long num1 = source.ReadInt64();
							instance.hero = num1;
							instance.heroSpecified = true;
							break;
						}
						default:
						{
							if (((object) instance) == null) {
								com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj3 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest();
								ProtoBuf.ProtoReader.NoteObject(obj3, source);
								instance = obj3;
							}
							source.AppendExtensionData(instance);
							break;
						}
				}
			}
			// Called with null on a zero-length body, this returns a new PBRequest on which this
			// method has not set heroSpecified.
			if (((object) instance) == null) {
				com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest obj5 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			return instance;
		}
    }
}
