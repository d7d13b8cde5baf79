/*
 * Encodes and decodes PBInstanceFightMessage and its nested PBRequest and PBResponse with
 * protobuf-net's ProtoWriter and ProtoReader. The outer Write and Read send fields 1 to 4 to the
 * request, common request, response and common response overloads as length-delimited
 * sub-messages. The request and response overloads in turn pass playback, summary and reward
 * sub-messages to further overloads of this partial class. Each Read loops over field headers
 * until the reader reports the end of the current message and creates its target on the first
 * field. Each Read keeps unrecognized fields as extension data so Write can re-emit them after the
 * known fields.
 */
namespace com.zenmera.highlord
{
	using System;

	using ProtoBuf;
	using ProtoBuf.Meta;


	public sealed partial class DataModelSerializer:TypeModel
	{
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted; obj must be non-null since GetType is called on it.
			if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage))
			{
				ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage), obj.GetType());
			}
			// A sub-message is written only when non-null. After its header, StartSubItem reserves
			// the length prefix that EndSubItem fills once the nested Write is done. A null field
			// is simply absent on the wire.
			if (obj.request!= null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.request, writer);
				Write(obj.request, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.commonRequest!= null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.commonRequest, writer);
				Write(obj.commonRequest, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.response!= null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.response, writer);
				Write(obj.response, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.commonResponse!= null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.commonResponse, writer);
				Write(obj.commonResponse, writer);
				ProtoWriter.EndSubItem(token, writer);
			}

			// Unknown fields kept by an earlier Read are written back last.
			ProtoWriter.AppendExtensionData(obj, writer);

		}


		private static com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, ending the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
						{
							// The target is created lazily, so an object passed in by the caller
							// is merged into and NoteObject registers only new instances.
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing the current obj.request makes a repeated field 1 merge into
							// the request already read instead of replacing it. StartSubItem and
							// EndSubItem limit the nested read to the sub-message's length.
							com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest item = Read(obj.request, reader);
							ProtoReader.EndSubItem(token, reader);
							// The null check leaves any existing value in place if the nested Read
							// returns nothing.
							if (item!= null) obj.request= item;
						}
					continue;
				case 2:
						{
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							com.zenmera.highlordserver.proto.rpc.PBCommonRequest item = Read(obj.commonRequest, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.commonRequest= item;
						}
					continue;
				case 3:
						{
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse item = Read(obj.response, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.response= item;
						}
					continue;
				case 4:
						{
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							com.zenmera.highlordserver.proto.rpc.PBCommonResponse item = Read(obj.commonResponse, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.commonResponse= item;
						}
					continue;
				// Unrecognized field numbers are kept on obj through AppendExtensionData rather
				// than discarded.
				default:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj2 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
			// Empty input still yields a new, empty message rather than null.
			if (obj == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage obj3 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}

		private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest))
			{
				ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest), obj.GetType());
			}
				// The result type is always written, with no presence flag, as a varint under tag
				// (1<<3)|0 = 0x08. The enum is mapped explicitly to win 0, lose 1, unfinished 2,
				// so the wire numbers here do not rest on the enum's underlying values. Any other
				// value goes to ThrowEnumException.
				com.zenmera.highlordserver.proto.rpc.PBResultType flag = obj.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (flag) {
				case com.zenmera.highlordserver.proto.rpc.PBResultType.win:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case com.zenmera.highlordserver.proto.rpc.PBResultType.lose:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case com.zenmera.highlordserver.proto.rpc.PBResultType.unfinished:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, flag);
					break;
				}
				// levelId is also written unconditionally, so 0 is sent as well: levelId 0 gives
				// the bytes 0x10 0x00.
				int levelId= obj.levelId;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(levelId, writer);
			if (obj.playback!= null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.playback, writer);
				Write(obj.playback, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Each id is written unpacked under its own field-4 header, tag 0x20; [5, 7] becomes
			// 0x20 0x05 0x20 0x07. A null or empty list writes nothing.
			if (obj.heroLayoutData!= null)
			{
				System.Collections.Generic.List<long> list = obj.heroLayoutData;
				foreach (long item in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt64(item, writer);
				}
			}
			// difficulty and battleId are written only when their Specified flags are set, which
			// tells a real 0 apart from an absent value; Read sets these flags when the fields
			// arrive.
			if (obj.difficultySpecified)
			{
					int value= obj.difficulty;
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
			}
			if (obj.battleIdSpecified)
			{
					int value= obj.battleId;
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);

		}

		private static com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj, ProtoBuf.ProtoReader reader)
		{
			// value lives outside the loop so case 1 can assign it after the inner switch; it
			// starts at the enum's default.
			com.zenmera.highlordserver.proto.rpc.PBResultType value = default(com.zenmera.highlordserver.proto.rpc.PBResultType);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					// Wire numbers map back through the same table Write uses, 0 win, 1 lose, 2
					// unfinished; any other number goes to ThrowEnumException.
					int num1 = reader.ReadInt32();
						switch (num1) {
						case 0:
							value= com.zenmera.highlordserver.proto.rpc.PBResultType.win;
							break;
						case 1:
							value= com.zenmera.highlordserver.proto.rpc.PBResultType.lose;
							break;
						case 2:
							value= com.zenmera.highlordserver.proto.rpc.PBResultType.unfinished;
							break;
						default:
							reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBResultType), num1);
							break;
						}
					obj.type= value;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					// A later field 2 overwrites an earlier one, so the last value read wins.
					int num1= reader.ReadInt32();
					obj.levelId= num1;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// The existing playback is passed in so a repeated field 3 merges into
							// it.
							VALRORIO.Data.PlaybackData item = Read(obj.playback, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.playback= item;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					System.Collections.Generic.List<long> list = obj.heroLayoutData;
					if (list == null)
					{
						list = new System.Collections.Generic.List<long>();
					}
					// Both encodings of a repeated int64 are accepted. In the packed form (wire
					// type String), varints follow one another until HasSubValue reports the
					// block's end. The unpacked form, which Write produces, has one varint per
					// field-4 header. Packed 0x22 0x02 0x05 0x07 and unpacked 0x20 0x05 0x20 0x07
					// both add 5 and 7.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt64());
						}
						ProtoReader.EndSubItem(token, reader);
					} else {
						// TryReadFieldHeader consumes the next header only when it is field 4
						// again, so adjacent entries are read without going back to the outer
						// switch.
						int tmpNum1 = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt64());
						}
						while (reader.TryReadFieldHeader(tmpNum1));
					}
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					// Setting difficultySpecified marks the field as present, so a later Write
					// sends it even when the value is 0.
					int num1= reader.ReadInt32();
					obj.difficulty= num1;
					obj.difficultySpecified= true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					// As with difficulty, the flag records that battleId came from the wire.
					int num1= reader.ReadInt32();
					obj.battleId= num1;
					obj.battleIdSpecified= true;
					continue;
				}
				default:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj2 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
			if (obj == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest obj3 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}

		private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted; obj must be non-null.
			if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse))
			{
				ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse), obj.GetType());
			}
			// summary and playback are optional sub-messages written only when non-null.
			if (obj.summary!= null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.summary, writer);
				Write(obj.summary, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.reward!= null)
			{
				System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = obj.reward;
				foreach (com.zenmera.highlordserver.proto.view.PBViewReward item in list)
				{
					// Each reward has its own field-2 header, tag 0x12, and its own
					// length-delimited body.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (obj.playback!= null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(obj.playback, writer);
				Write(obj.playback, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// heroLevelUp is written unpacked like the request's field 4, one tag 0x20 per value.
			if (obj.heroLevelUp!= null)
			{
				System.Collections.Generic.List<long> list = obj.heroLevelUp;
				foreach (long item in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt64(item, writer);
				}
			}
			// star and score go out only when their Specified flags are set, so a star of 0 can
			// still be sent deliberately.
			if (obj.starSpecified)
			{
					int value= obj.star;
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
			}
			if (obj.scoreSpecified)
			{
					int value= obj.score;
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);

		}

		private static com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
						{
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// The existing summary is passed in so repeated field 1 data merges
							// into it.
							com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage item = Read(obj.summary, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.summary= item;
						}
					continue;
				case 2:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = obj.reward;
					if (list == null)
					{
						list = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
					}
					// Adjacent field-2 headers are consumed here. Passing null gives every reward
					// a fresh instance, so rewards are appended, never merged.
					int tmpNum1 = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list1 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						com.zenmera.highlordserver.proto.view.PBViewReward item = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list1.Add(item);
					}
					while (reader.TryReadFieldHeader(tmpNum1));
					continue;
				}
				case 3:
						{
							if (obj == null)
							{
								com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
								ProtoReader.NoteObject(obj1, reader);
								obj = obj1;
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							VALRORIO.Data.PlaybackData item = Read(obj.playback, reader);
							ProtoReader.EndSubItem(token, reader);
							if (item!= null) obj.playback= item;
						}
					continue;
				case 4:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					System.Collections.Generic.List<long> list = obj.heroLevelUp;
					if (list == null)
					{
						list = new System.Collections.Generic.List<long>();
					}
					// heroLevelUp accepts packed or unpacked input, exactly as the request's field
					// 4 does.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt64());
						}
						ProtoReader.EndSubItem(token, reader);
					} else {
						int tmpNum1 = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt64());
						}
						while (reader.TryReadFieldHeader(tmpNum1));
					}
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					int num1= reader.ReadInt32();
					obj.star= num1;
					// The flag records that star was present on the wire so Write will send it
					// back.
					obj.starSpecified= true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					int num1= reader.ReadInt32();
					obj.score= num1;
					// The flag records that score was present on the wire so Write will send it
					// back.
					obj.scoreSpecified= true;
					continue;
				}
				default:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj2 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
			// Empty input still yields a new, empty response.
			if (obj == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse obj3 = new com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}

	}

}
