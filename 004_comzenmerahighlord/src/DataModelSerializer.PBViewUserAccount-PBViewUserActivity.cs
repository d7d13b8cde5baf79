/*
 * Serializes and deserializes protocol-buffer messages for a user account record and a user
 * activity record through hand-written Write and Read overloads on a partial protobuf-net
 * TypeModel. The activity record has two nested message types and a repeated entry type. Each
 * Write emits only the fields whose Specified flag is set (strings must also be non-null). It
 * writes nested messages as length-prefixed sub-items by calling the matching Write overload
 * between StartSubItem and EndSubItem, and it ends by appending any preserved unknown fields. Each
 * Read loops over field headers, creates its object lazily on the first field, routes unknown
 * field numbers into extension data, and returns an empty instance when no fields arrive. Nesting
 * links the overloads: the activity calls the extend-data and other-view overloads, extend data
 * calls the entry overload, and the entry overload calls itself.
 */
namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
	{
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserAccount obj, global::ProtoBuf.ProtoWriter writer){
			// The exact-type check throws for any subclass, so only instances of exactly this
			// class reach the field writes below.
			if(ReferenceEquals(obj.GetType(), typeof(com.zenmera.highlordserver.proto.view.PBViewUserAccount)) == false) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserAccount), obj.GetType());}
			// Field 1 is a varint with header byte (1 << 3) | 0 = 0x08. When idSpecified is false
			// nothing is emitted, even if id holds a value; when it is true, a zero id is still
			// written.
			if(obj.idSpecified){
				var __value = (long)obj.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value, writer);
			}
			if(obj.emailSpecified){
				var __value = (string)obj.email;
				// A null string is skipped even when its Specified flag is true, so the flag alone
				// does not guarantee the field appears. For field 2 the length-delimited header is
				// (2 << 3) | 2 = 0x12.
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.accountNameSpecified){
				var __value = (string)obj.accountName;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.passwordSpecified){
				var __value = (string)obj.password;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.reg_finishedSpecified){
				// Booleans go out as a one-byte varint: 1 for true, 0 for false.
				var __value = (bool)obj.reg_finished;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			if(obj.lastServerIdSpecified){
				// Int32 values are written as varints, so a negative lastServerId is sign-extended
				// and takes ten bytes, while small positive ids take one or two.
				var __value = (int)obj.lastServerId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			if(obj.lastServerNameSpecified){
				var __value = (string)obj.lastServerName;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.lastUserNameSpecified){
				var __value = (string)obj.lastUserName;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.deviceIdSpecified){
				var __value = (string)obj.deviceId;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.channelNameSpecified){
				var __value = (string)obj.channelName;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.channelUserIdSpecified){
				var __value = (string)obj.channelUserId;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.deviceModelSpecified){
				var __value = (string)obj.deviceModel;
				if(__value != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			// Unknown fields that Read captured are written back after the known ones, so a
			// read-then-write round trip keeps fields this class does not declare.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// The obj argument may be null or an existing instance to merge into. Fields present in
		/// the stream overwrite their members, and absent fields leave existing values untouched.
		/// </summary>
		private static com.zenmera.highlordserver.proto.view.PBViewUserAccount Read(com.zenmera.highlordserver.proto.view.PBViewUserAccount obj, global::ProtoBuf.ProtoReader reader){
			int num;
			// ReadFieldHeader returns a field number until the current message or sub-item ends,
			// then returns zero, which stops the loop.
			while((num = reader.ReadFieldHeader()) > 0){
				switch(num){
				case 1:
					// The instance is created on the first field and registered with NoteObject
					// for the reader's reference tracking. The same guard repeats in every case
					// because any field may arrive first.
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value = (long)reader.ReadInt64();
					obj.id = __value;
					obj.idSpecified = true;
					continue;
				case 2:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_951 = (string)reader.ReadString();
					// A null string leaves email unchanged, yet emailSpecified is still set to
					// true.
					if(__value_951 != null){obj.email = __value_951;}
					obj.emailSpecified = true;
					continue;
				case 3:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_956 = (string)reader.ReadString();
					if(__value_956 != null){obj.accountName = __value_956;}
					obj.accountNameSpecified = true;
					continue;
				case 4:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_958 = (string)reader.ReadString();
					if(__value_958 != null){obj.password = __value_958;}
					obj.passwordSpecified = true;
					continue;
				case 5:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_955 = (bool)reader.ReadBoolean();
					obj.reg_finished = __value_955;
					obj.reg_finishedSpecified = true;
					continue;
				case 6:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_952 = (int)reader.ReadInt32();
					obj.lastServerId = __value_952;
					obj.lastServerIdSpecified = true;
					continue;
				case 7:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_957 = (string)reader.ReadString();
					if(__value_957 != null){obj.lastServerName = __value_957;}
					obj.lastServerNameSpecified = true;
					continue;
				case 8:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_959 = (string)reader.ReadString();
					if(__value_959 != null){obj.lastUserName = __value_959;}
					obj.lastUserNameSpecified = true;
					continue;
				case 9:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_954 = (string)reader.ReadString();
					if(__value_954 != null){obj.deviceId = __value_954;}
					obj.deviceIdSpecified = true;
					continue;
				case 10:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_950 = (string)reader.ReadString();
					if(__value_950 != null){obj.channelName = __value_950;}
					obj.channelNameSpecified = true;
					continue;
				case 11:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_953 = (string)reader.ReadString();
					if(__value_953 != null){obj.channelUserId = __value_953;}
					obj.channelUserIdSpecified = true;
					continue;
				case 12:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_960 = (string)reader.ReadString();
					if(__value_960 != null){obj.deviceModel = __value_960;}
					obj.deviceModelSpecified = true;
					continue;
				}
				// Field numbers outside 1–12 fall through the switch to here. The reader stores
				// the raw field in the object's extension data instead of dropping it, and Write
				// appends it again later.
				if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData(obj);
			}
			// A message with no fields at all still yields a fresh instance rather than null.
			if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserAccount(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// Uses the same exact-type check and flag-gated pattern as the account writer, plus two
		/// nested messages.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserActivity obj, global::ProtoBuf.ProtoWriter writer){
			if(ReferenceEquals(obj.GetType(), typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity)) == false) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity), obj.GetType());}
			if(obj.userIdSpecified){
				var __value = (long)obj.userId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value, writer);
			}
			if(obj.activityIdSpecified){
				var __value = (int)obj.activityId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			if(obj.actitityTypeSpecified){
				var __value = (int)obj.actitityType;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			// The data member has no Specified flag, so it is written whenever it is non-null, as
			// field 4 with header (4 << 3) | 2 = 0x22. StartSubItem and EndSubItem must bracket
			// the nested Write so the writer can record the byte length of the nested message.
			var __value_965 = (com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData)obj.data;
			if(__value_965 != null){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(__value_965, writer);
				Write(__value_965, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// The value1, value2 and value3 fields are plain int32 varints on fields 5–7, each
			// gated by its own flag.
			if(obj.value1Specified){
				var __value_962 = (int)obj.value1;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value_962, writer);
			}
			if(obj.value2Specified){
				var __value_963 = (int)obj.value2;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value_963, writer);
			}
			if(obj.value3Specified){
				var __value = (int)obj.value3;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			// The otherView member follows the same null-gated sub-item pattern as data, on field
			// 8 with header (8 << 3) | 2 = 0x42.
			var __value_964 = (com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView)obj.otherView;
			if(__value_964 != null){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(__value_964, writer);
				Write(__value_964, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if(obj.isFinishSpecified){
				var __value_961 = (bool)obj.isFinish;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__value_961, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static com.zenmera.highlordserver.proto.view.PBViewUserActivity Read(com.zenmera.highlordserver.proto.view.PBViewUserActivity obj, global::ProtoBuf.ProtoReader reader){
			int num;
			while((num = reader.ReadFieldHeader()) > 0){
				switch(num){
				case 1:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value = (long)reader.ReadInt64();
					obj.userId = __value;
					obj.userIdSpecified = true;
					continue;
				case 2:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_975 = (int)reader.ReadInt32();
					obj.activityId = __value_975;
					obj.activityIdSpecified = true;
					continue;
				case 3:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_969 = (int)reader.ReadInt32();
					obj.actitityType = __value_969;
					obj.actitityTypeSpecified = true;
					continue;
				case 4:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Passing the current obj.data lets a second field-4 record merge into the
					// nested message already read, instead of replacing it. The StartSubItem token
					// limits the nested Read to the sub-item's length, so the nested loop stops at
					// that boundary.
					var __value_965 = obj.data;
					var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var __value_965_ = Read(__value_965, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The nested Read returns a new instance when given null, so this check passes
					// after every field-4 record.
					if(__value_965_ != null){
						obj.data = __value_965_;
					}
					continue;
				case 5:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_972 = (int)reader.ReadInt32();
					obj.value1 = __value_972;
					obj.value1Specified = true;
					continue;
				case 6:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_973 = (int)reader.ReadInt32();
					obj.value2 = __value_973;
					obj.value2Specified = true;
					continue;
				case 7:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_976 = (int)reader.ReadInt32();
					obj.value3 = __value_976;
					obj.value3Specified = true;
					continue;
				case 8:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_964 = obj.otherView;
					// This case is named token_8 rather than token because all switch sections
					// share one declaration space, and case 4 already declares token.
					var token_8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					var __value_964_ = Read(__value_964, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token_8, reader);
					if(__value_964_ != null){
						obj.otherView = __value_964_;
					}
					continue;
				case 9:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value_974 = (bool)reader.ReadBoolean();
					obj.isFinish = __value_974;
					obj.isFinishSpecified = true;
					continue;
				}
				if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData(obj);
			}
			if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		/// <summary>
		/// The one optional boolean is written as field 1 (header 0x08) only when
		/// hasGotRewardSpecified is set, followed by any preserved unknown fields.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView obj, global::ProtoBuf.ProtoWriter writer){
			if(ReferenceEquals(obj.GetType(), typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView)) == false) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView), obj.GetType());}
			if(obj.hasGotRewardSpecified){
				var __value = (bool)obj.hasGotReward;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads hasGotReward from field 1 and keeps every other field as extension data; an empty
		/// sub-item still returns a new instance.
		/// </summary>
		private static com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView Read(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView obj, global::ProtoBuf.ProtoReader reader){
			int num;
			while((num = reader.ReadFieldHeader()) > 0){
				switch(num){
				case 1:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					var __value = (bool)reader.ReadBoolean();
					obj.hasGotReward = __value;
					obj.hasGotRewardSpecified = true;
					continue;
				}
				if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData(obj);
			}
			if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData obj, global::ProtoBuf.ProtoWriter writer){
			if(ReferenceEquals(obj.GetType(), typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData)) == false) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData), obj.GetType());}
			var __value_970 = (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>)obj.entry;
			if(__value_970 != null){
				// Each entry is its own field-1 record with its own header and length prefix, and
				// list order is kept. An empty list writes nothing, just as null does.
				foreach(var item in __value_970)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData Read(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData obj, global::ProtoBuf.ProtoReader reader){
			int num;
			while((num = reader.ReadFieldHeader()) > 0){
				switch(num){
				case 1:
					if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Starts from the list held in obj.entry, or a new list when obj.entry is
					// null, and appends the decoded entries to that local list.
					var __value = (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>)obj.entry;
					if(__value == null) __value = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>();
					// The field number is saved so the do-while can keep consuming adjacent
					// field-1 records. TryReadFieldHeader advances only when the next header
					// matches, so a different field ends the inner loop and the outer while
					// handles it.
					int index_0 = reader.FieldNumber;
					do{var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes each record a fresh entry rather than merging it into an
					// earlier one.
					var __item = Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					__value.Add(__item);}while(reader.TryReadFieldHeader(index_0));
					continue;
				}
				if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData(obj);
			}
			if(obj == null){ obj = new global::com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}
		private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry obj, global::ProtoBuf.ProtoWriter writer){
			if(ReferenceEquals(obj.GetType(), typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)) == false) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry), obj.GetType());}
			// The key has no Specified flag and is written whenever it is non-null, as field 1
			// with header 0x0A.
			var __value_978 = (string)obj.key;
			if(__value_978 != null){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(__value_978, writer);
			}
			if(obj.valueIntSpecified){
				var __value = (int)obj.valueInt;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			if(obj.valueLongSpecified){
				var __value = (long)obj.valueLong;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(__value, writer);
			}
			// Doubles use the fixed 64-bit wire type with header (4 << 3) | 1 = 0x21 and take
			// eight bytes regardless of value.
			if(obj.valueDoubleSpecified){
				var __value = (double)obj.valueDouble;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
				global::ProtoBuf.ProtoWriter.WriteDouble(__value, writer);
			}
			// Floats use the fixed 32-bit wire type with header (5 << 3) | 5 = 0x2D and take four
			// bytes.
			if(obj.valueFloatSpecified){
				var __value = (float)obj.valueFloat;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(__value, writer);
			}
			if(obj.valueStringSpecified){
				var __value_980 = (string)obj.valueString;
				if(__value_980 != null){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(__value_980, writer);
				}
			}
			// Repeated ints are not packed: each element gets its own field-7 header, so a list
			// [3, 5] writes 0x38 0x03 0x38 0x05.
			var __value_977 = (global::System.Collections.Generic.List<int>)obj.valueIntArray;
			if(__value_977 != null){
				foreach(var item in __value_977)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
			// Each byte array becomes a separate length-delimited field-8 record. An empty array
			// still writes a header and a zero length.
			var __value_979 = (global::System.Collections.Generic.List<byte[]>)obj.valueByteArray;
			if(__value_979 != null){
				foreach(var item in __value_979)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteBytes(item, writer);
				}
			}
			if(obj.valueBooleanSpecified){
				var __value_981 = (bool)obj.valueBoolean;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__value_981, writer);
			}
			// Entries nest through valueEntryArray by calling this same overload for each item, so
			// nesting depth is limited only by the data being written.
			var __value_971 = (global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>)obj.valueEntryArray;
			if(__value_971 != null){
				foreach(var item in __value_971)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
					var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields kept on the entry are appended last, after all declared fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
