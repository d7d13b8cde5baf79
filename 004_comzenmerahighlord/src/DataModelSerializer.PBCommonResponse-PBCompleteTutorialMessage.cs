/*
 * Serializes and deserializes a common response record and a tutorial-completion message,
 * including that message's request and response parts, using protobuf-net's ProtoWriter and
 * ProtoReader inside this TypeModel. Each type has a Write that emits known fields in ascending
 * field-number order and a Read that consumes field headers until its message or sub-message ends.
 * Nested messages are handed to the matching Write or Read overload and framed by sub-item tokens.
 * Write for the tutorial message calls Write for the common response on field 4, and Read does the
 * same. Read stores any field it does not recognise as extension data, and Write appends that data
 * again, so unknown fields survive a read-then-write cycle.
 */
namespace com.zenmera.highlord {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    public sealed partial class DataModelSerializer : TypeModel {

		/// <summary>
		/// Writes a PBCommonResponse as protobuf fields. obj must be non-null because its runtime
		/// type is read first. Each field has its own presence rule: success is written every time,
		/// scalar optionals depend on their *Specified flag, strings and byte arrays need both the
		/// flag and a non-null value, and sub-messages and lists are written whenever they are
		/// non-null.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact declared type is accepted and a derived instance throws, because this
			// method writes only the fields listed below.
			if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse), ((object)obj).GetType());
			}
			// success has no presence flag, so field 1 is emitted even when it is false. A false
			// value still costs two bytes: the header byte (1<<3)|0 = 8, followed by a zero
			// varint.
			bool __field_success = obj.success;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(__field_success, dest);
			// error is written only when errorSpecified is true, so a response with error 0 and no
			// flag carries no field 2. Read sets the flag again whenever field 2 arrives.
			if(obj.errorSpecified) {
				int __field_error = obj.error;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// WriteInt32 with a Variant header sign-extends, so a negative error takes ten
				// bytes on the wire, while 0 to 127 take one.
				global::ProtoBuf.ProtoWriter.WriteInt32(__field_error, dest);
			}
			// city has no flag, so its presence on the wire depends only on whether the reference
			// is non-null.
			global::com.zenmera.highlordserver.proto.view.PBViewUser __field_city = obj.city;
			if(__field_city != null) {
				// WireType.String marks a length-delimited field, and sub-messages use it too. For
				// field 3 the header byte is (3<<3)|2 = 26.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must be passed to EndSubItem after the nested Write
				// finishes, because EndSubItem fills in the length prefix. The nested writes must
				// therefore sit strictly between the two calls.
				global::ProtoBuf.SubItemToken __token_city = global::ProtoBuf.ProtoWriter.StartSubItem(__field_city, dest);
				Write(__field_city, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_city, dest);
			}
			// server needs both serverSpecified and a non-null string, so a flagged null writes
			// nothing.
			if(obj.serverSpecified) {
				string __field_server = obj.server;
				if(__field_server != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(__field_server, dest);
				}
			}
			if(obj.confSpecified) {
				// conf follows the same two-part rule and is written as a length-prefixed raw byte
				// run. An empty non-null array still produces the header and a zero length.
				byte[] __field_conf = obj.conf;
				if(__field_conf != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteBytes(__field_conf, dest);
				}
			}
			// Field 7 follows field 5 because this method writes nothing under 6, 11 or 14. On
			// read, those numbers fall into the default branch.
			global::com.zenmera.highlordserver.proto.view.PBViewCreate __field_create = obj.create;
			if(__field_create != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_create = global::ProtoBuf.ProtoWriter.StartSubItem(__field_create, dest);
				Write(__field_create, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_create, dest);
			}
			global::com.zenmera.highlordserver.proto.view.PBViewUpdate __field_update = obj.update;
			if(__field_update != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_update = global::ProtoBuf.ProtoWriter.StartSubItem(__field_update, dest);
				Write(__field_update, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_update, dest);
			}
			global::com.zenmera.highlordserver.proto.view.PBViewDelete __field_delete = obj.delete;
			if(__field_delete != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_delete = global::ProtoBuf.ProtoWriter.StartSubItem(__field_delete, dest);
				Write(__field_delete, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_delete, dest);
			}
			if(obj.hasMailIdSpecified) {
				bool __field_hasMailId = obj.hasMailId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__field_hasMailId, dest);
			}
			if(obj.serverTimestampSpecified) {
				// serverTimestamp is written as a signed 64-bit varint under field 12, and only
				// when its flag is set.
				long __field_serverTimestamp = obj.serverTimestamp;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(__field_serverTimestamp, dest);
			}
			// Each element of a repeated sub-message list gets its own header and its own
			// length-delimited frame. An empty list writes nothing, exactly like a null one. Two
			// notifications produce field 13 twice in a row.
			System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewNotification> __field_notifications = obj.notifications;
			if(__field_notifications != null) {
				foreach(global::com.zenmera.highlordserver.proto.view.PBViewNotification __item_notifications in __field_notifications) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken __token_notifications = global::ProtoBuf.ProtoWriter.StartSubItem(__item_notifications, dest);
					Write(__item_notifications, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(__token_notifications, dest);
				}
			}
			System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf> __field_mojoConfs = obj.mojoConfs;
			if(__field_mojoConfs != null) {
				foreach(global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf __item_mojoConfs in __field_mojoConfs) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken __token_mojoConfs = global::ProtoBuf.ProtoWriter.StartSubItem(__item_mojoConfs, dest);
					Write(__item_mojoConfs, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(__token_mojoConfs, dest);
				}
			}
			// The has* booleans carry their own Specified flags, unlike success, so a false value
			// is sent only when its flag is set.
			if(obj.hasMojoConfSpecified) {
				bool __field_hasMojoConf = obj.hasMojoConf;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__field_hasMojoConf, dest);
			}
			// activityConfs uses the same one-header-per-element pattern as the other lists, under
			// field 17.
			System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf> __field_activityConfs = obj.activityConfs;
			if(__field_activityConfs != null) {
				foreach(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf __item_activityConfs in __field_activityConfs) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken __token_activityConfs = global::ProtoBuf.ProtoWriter.StartSubItem(__item_activityConfs, dest);
					Write(__item_activityConfs, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(__token_activityConfs, dest);
				}
			}
			if(obj.hasActConfSpecified) {
				bool __field_hasActConf = obj.hasActConf;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__field_hasActConf, dest);
			}
			if(obj.hasActivationCodeSpecified) {
				bool __field_hasActivationCode = obj.hasActivationCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(__field_hasActivationCode, dest);
			}
			// mailIds are written unpacked, each long with its own field-20 Variant header. Field
			// 20's header is (20<<3)|0 = 160, which is the two-byte varint A0 01. So the list [5,
			// 7] becomes A0 01 05 A0 01 07, six bytes in total.
			System.Collections.Generic.List<long> __field_mailIds = obj.mailIds;
			if(__field_mailIds != null) {
				foreach(long __item_mailIds in __field_mailIds) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt64(__item_mailIds, dest);
				}
			}
			// Unknown fields kept by an earlier Read are appended last, after every known field. A
			// message that is read and written again keeps them, though they now sit after field
			// 20.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a PBCommonResponse field by field. When obj is given, incoming values merge into
		/// it; otherwise an instance is created once the first field arrives. It returns that
		/// instance and never returns null.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj, global::ProtoBuf.ProtoReader src) {
			int wireType; 
			// ReadFieldHeader returns the next field number and returns 0 at the end of the
			// current message or sub-message, which ends the loop. The switch dispatches on that
			// field number.
			while((wireType = src.ReadFieldHeader()) > 0) switch(wireType) {
				case 1:
					// Every case begins with the same lazy creation, so an instance is built only
					// when a field actually arrives. NoteObject registers the new instance with
					// the reader before any value is stored in it.
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// Each occurrence of field 1 overwrites success, so if the field appears twice
					// the last value wins.
					bool __value_success = src.ReadBoolean();
					obj.success = __value_success;
					continue;
				case 2:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					int nullableValue___value_error = src.ReadInt32();
					obj.error = nullableValue___value_error;
					// The flag is set together with the value, so a later Write emits field 2
					// again even when the value read was 0.
					obj.errorSpecified = true;
					continue;
				case 3:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// The existing city is passed to the nested Read, so a repeated field 3 merges
					// into it instead of replacing it.
					global::com.zenmera.highlordserver.proto.view.PBViewUser typedValue___value_city = obj.city;
					global::ProtoBuf.SubItemToken token___value_city;
					token___value_city = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.view.PBViewUser typedValue_y___value_city = Read(typedValue___value_city, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_city, src);
					global::com.zenmera.highlordserver.proto.view.PBViewUser typedValue_x___value_city = typedValue_y___value_city;
					// The result is assigned only when it is non-null, which leaves the current
					// city in place otherwise.
					if((typedValue_x___value_city != null)) obj.city = typedValue_x___value_city;
				continue;
				case 4:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// serverSpecified becomes true even if ReadString returned null, but in that
					// case server keeps its previous value.
					string __value_server = src.ReadString();
					if(__value_server != null) {
						obj.server = __value_server;
					}
					obj.serverSpecified = true;
					continue;
				case 5:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// AppendBytes concatenates onto the current obj.conf rather than replacing it.
					// Two field-5 occurrences of 3 and 2 bytes therefore leave a 5-byte array.
					byte[] byteBuffer___value_conf = global::ProtoBuf.ProtoReader.AppendBytes(obj.conf, src);
					if(byteBuffer___value_conf != null) {
						obj.conf = byteBuffer___value_conf;
					}
					obj.confSpecified = true;
					continue;
				case 7:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.view.PBViewCreate typedValue___value_create = obj.create;
					global::ProtoBuf.SubItemToken token___value_create;
					token___value_create = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.view.PBViewCreate typedValue_y___value_create = Read(typedValue___value_create, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_create, src);
					global::com.zenmera.highlordserver.proto.view.PBViewCreate typedValue_x___value_create = typedValue_y___value_create;
					if((typedValue_x___value_create != null)) obj.create = typedValue_x___value_create;
				continue;
				case 8:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.view.PBViewUpdate typedValue___value_update = obj.update;
					global::ProtoBuf.SubItemToken token___value_update;
					token___value_update = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.view.PBViewUpdate typedValue_y___value_update = Read(typedValue___value_update, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_update, src);
					global::com.zenmera.highlordserver.proto.view.PBViewUpdate typedValue_x___value_update = typedValue_y___value_update;
					if((typedValue_x___value_update != null)) obj.update = typedValue_x___value_update;
				continue;
				case 9:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.view.PBViewDelete typedValue___value_delete = obj.delete;
					global::ProtoBuf.SubItemToken token___value_delete;
					token___value_delete = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.view.PBViewDelete typedValue_y___value_delete = Read(typedValue___value_delete, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_delete, src);
					global::com.zenmera.highlordserver.proto.view.PBViewDelete typedValue_x___value_delete = typedValue_y___value_delete;
					if((typedValue_x___value_delete != null)) obj.delete = typedValue_x___value_delete;
				continue;
				case 10:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// As with the other scalar flags, each occurrence overwrites the value and
					// marks it present.
					bool __value_hasMailId = src.ReadBoolean();
					obj.hasMailId = __value_hasMailId;
					obj.hasMailIdSpecified = true;
					continue;
				case 12:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// Each field-12 occurrence overwrites serverTimestamp and marks it present, so
					// the last value wins.
					long nullableValue___value_serverTimestamp = src.ReadInt64();
					obj.serverTimestamp = nullableValue___value_serverTimestamp;
					obj.serverTimestampSpecified = true;
					continue;
				case 13:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewNotification> __value_notifications;
					// The list already on obj is reused when present, so later runs of field 13
					// add to it instead of starting over.
					if((__value_notifications = obj.notifications) == null) {
						__value_notifications = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewNotification>();
					}
					// field is declared in this case, but all switch sections share one scope, so
					// cases 15, 17 and 20 reuse the same variable. Each case assigns it before
					// reading it, so no value carries over between cases.
					int field = src.FieldNumber;
					// The do/while drains a run of adjacent field-13 entries. TryReadFieldHeader
					// consumes the next header only if it has the same field number and otherwise
					// leaves it for the outer loop. For example, the sequence 13, 13, 15 reads two
					// notifications here and returns 15 to the switch.
					do {
						global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewNotification> cmd = __value_notifications;
						global::ProtoBuf.SubItemToken token___value_notifications;
						token___value_notifications = global::ProtoBuf.ProtoReader.StartSubItem(src);
						// Each element is read with a null target, so every entry is a new object
						// and is never merged into an earlier one.
						global::com.zenmera.highlordserver.proto.view.PBViewNotification item___value_notifications = Read((global::com.zenmera.highlordserver.proto.view.PBViewNotification)null, src);
						global::ProtoBuf.ProtoReader.EndSubItem(token___value_notifications, src);
						cmd.Add(item___value_notifications);
					} while (src.TryReadFieldHeader(field));
				continue;
				case 15:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf> __value_mojoConfs;
					if((__value_mojoConfs = obj.mojoConfs) == null) {
						__value_mojoConfs = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf>();
					}
					field = src.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf> cmd = __value_mojoConfs;
						global::ProtoBuf.SubItemToken token___value_mojoConfs;
						token___value_mojoConfs = global::ProtoBuf.ProtoReader.StartSubItem(src);
						// As with notifications, each mojo conf element starts from null and is
						// added in wire order.
						global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf item___value_mojoConfs = Read((global::com.zenmera.highlordserver.proto.userconfigs.PBMojoConf)null, src);
						global::ProtoBuf.ProtoReader.EndSubItem(token___value_mojoConfs, src);
						cmd.Add(item___value_mojoConfs);
					} while (src.TryReadFieldHeader(field));
				continue;
				case 16:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					bool __value_hasMojoConf = src.ReadBoolean();
					obj.hasMojoConf = __value_hasMojoConf;
					obj.hasMojoConfSpecified = true;
					continue;
				case 17:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf> __value_activityConfs;
					if((__value_activityConfs = obj.activityConfs) == null) {
						__value_activityConfs = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf>();
					}
					field = src.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf> cmd = __value_activityConfs;
						global::ProtoBuf.SubItemToken token___value_activityConfs;
						token___value_activityConfs = global::ProtoBuf.ProtoReader.StartSubItem(src);
						// Activity conf elements are read the same way, with a new object per
						// frame, until the run of field 17 ends.
						global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf item___value_activityConfs = Read((global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf)null, src);
						global::ProtoBuf.ProtoReader.EndSubItem(token___value_activityConfs, src);
						cmd.Add(item___value_activityConfs);
					} while (src.TryReadFieldHeader(field));
				continue;
				case 18:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					bool __value_hasActConf = src.ReadBoolean();
					obj.hasActConf = __value_hasActConf;
					obj.hasActConfSpecified = true;
					continue;
				case 19:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					bool __value_hasActivationCode = src.ReadBoolean();
					obj.hasActivationCode = __value_hasActivationCode;
					obj.hasActivationCodeSpecified = true;
					continue;
				case 20:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
 					global::System.Collections.Generic.List<long> __value_mailIds;
					if((__value_mailIds = obj.mailIds) == null) {
						__value_mailIds = new global::System.Collections.Generic.List<long>();
					}
					// Field 20 accepts both encodings. A Variant header carries one long per
					// header, which is the unpacked form Write produces. A String wire type means
					// a packed block of varints behind a single length prefix.
					if(src.WireType != ProtoBuf.WireType.String) {
						field = src.FieldNumber;
						do {
							// In the unpacked form, adjacent field-20 headers are consumed here,
							// just like the repeated sub-message loops above.
							__value_mailIds.Add(src.ReadInt64());
						}  while (src.TryReadFieldHeader(field));
					} else {
						global::ProtoBuf.SubItemToken token___value_mailIds = global::ProtoBuf.ProtoReader.StartSubItem(src);
						// HasSubValue stays true while bytes remain inside the packed frame. A
						// 4-byte block holding 1, 2 and 300 (one, one and two bytes) yields three
						// ids.
						while(global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, src)) {
							__value_mailIds.Add(src.ReadInt64());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token___value_mailIds, src);
					}
				continue;
				default:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// Any other field number, including 6, 11 and 14, is stored as extension data
					// on obj rather than dropped, which lets Write emit it again.
					src.AppendExtensionData(obj);
				continue;
			}
			// When the input has no fields, the loop never creates obj, so it is created here. An
			// empty body with no target therefore still returns a default PBCommonResponse.
			if(((object)obj) == null) {
				global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse();
				ProtoBuf.ProtoReader.NoteObject(newobj, src);
				obj = newobj;
			}
			return obj;
		}

		/// <summary>
		/// Writes the tutorial message's four sub-messages as fields 1 to 4, each only when
		/// non-null, followed by any kept unknown fields. Field 4 is written by
		/// Write(PBCommonResponse) above.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage obj, ProtoBuf.ProtoWriter dest) {
			// As in every Write here, a subclass instance is rejected before anything reaches
			// dest.
			if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage), ((object)obj).GetType());
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest __field_request = obj.request;
			if(__field_request != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_request = global::ProtoBuf.ProtoWriter.StartSubItem(__field_request, dest);
				Write(__field_request, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_request, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest __field_commonRequest = obj.commonRequest;
			if(__field_commonRequest != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonRequest = global::ProtoBuf.ProtoWriter.StartSubItem(__field_commonRequest, dest);
				Write(__field_commonRequest, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonRequest, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse __field_response = obj.response;
			if(__field_response != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_response = global::ProtoBuf.ProtoWriter.StartSubItem(__field_response, dest);
				Write(__field_response, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_response, dest);
			}
			global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse __field_commonResponse = obj.commonResponse;
			if(__field_commonResponse != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken __token_commonResponse = global::ProtoBuf.ProtoWriter.StartSubItem(__field_commonResponse, dest);
				Write(__field_commonResponse, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(__token_commonResponse, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads the tutorial message. Each of fields 1 to 4 is passed to the matching Read
		/// overload together with the current sub-message, so repeats merge into it. Field 4 goes
		/// through Read(PBCommonResponse) above.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage obj, global::ProtoBuf.ProtoReader src) {
			int wireType; 
			// Fields arrive in whatever order the sender wrote them, and the switch handles each
			// one independently of the others.
			while((wireType = src.ReadFieldHeader()) > 0) switch(wireType) {
				case 1:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest typedValue___value_request = obj.request;
					global::ProtoBuf.SubItemToken token___value_request;
					token___value_request = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest typedValue_y___value_request = Read(typedValue___value_request, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_request, src);
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest typedValue_x___value_request = typedValue_y___value_request;
					if((typedValue_x___value_request != null)) obj.request = typedValue_x___value_request;
				continue;
				case 2:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest typedValue___value_commonRequest = obj.commonRequest;
					global::ProtoBuf.SubItemToken token___value_commonRequest;
					token___value_commonRequest = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest typedValue_y___value_commonRequest = Read(typedValue___value_commonRequest, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_commonRequest, src);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest typedValue_x___value_commonRequest = typedValue_y___value_commonRequest;
					if((typedValue_x___value_commonRequest != null)) obj.commonRequest = typedValue_x___value_commonRequest;
				continue;
				case 3:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse typedValue___value_response = obj.response;
					global::ProtoBuf.SubItemToken token___value_response;
					token___value_response = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse typedValue_y___value_response = Read(typedValue___value_response, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_response, src);
					global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse typedValue_x___value_response = typedValue_y___value_response;
					if((typedValue_x___value_response != null)) obj.response = typedValue_x___value_response;
				continue;
				case 4:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse typedValue___value_commonResponse = obj.commonResponse;
					global::ProtoBuf.SubItemToken token___value_commonResponse;
					token___value_commonResponse = global::ProtoBuf.ProtoReader.StartSubItem(src);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse typedValue_y___value_commonResponse = Read(typedValue___value_commonResponse, src);
					global::ProtoBuf.ProtoReader.EndSubItem(token___value_commonResponse, src);
					global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse typedValue_x___value_commonResponse = typedValue_y___value_commonResponse;
					// commonResponse is replaced only by a non-null result, so an earlier value is
					// never cleared here.
					if((typedValue_x___value_commonResponse != null)) obj.commonResponse = typedValue_x___value_commonResponse;
				continue;
				default:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					// Field numbers other than 1 to 4 are stored as extension data so Write can
					// append them again.
					src.AppendExtensionData(obj);
				continue;
			}
			// An empty body with no target still produces a new instance, so callers never receive
			// null.
			if(((object)obj) == null) {
				global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage();
				ProtoBuf.ProtoReader.NoteObject(newobj, src);
				obj = newobj;
			}
			return obj;
		}

		/// <summary>
		/// PBRequest has no known fields. Its Write only checks the type and re-emits extension
		/// data, so an instance with no stored unknown fields produces a zero-length body.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest obj, ProtoBuf.ProtoWriter dest) {
			if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest), ((object)obj).GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// The switch has only a default branch, so every field read into a PBRequest is kept as
		/// extension data.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest obj, global::ProtoBuf.ProtoReader src) {
			int wireType; 
			while((wireType = src.ReadFieldHeader()) > 0) switch(wireType) {
				default:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					src.AppendExtensionData(obj);
				continue;
			}
			// With no fields at all and no target, a new PBRequest is created here so the result
			// is never null.
			if(((object)obj) == null) {
				global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(newobj, src);
				obj = newobj;
			}
			return obj;
		}

		/// <summary>
		/// PBResponse is handled exactly like PBRequest: a type check, then only its stored
		/// extension data is written.
		/// </summary>
		private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse obj, ProtoBuf.ProtoWriter dest) {
			if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse), ((object)obj).GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Every field read into a PBResponse goes to extension data, and an empty body still
		/// yields a new instance.
		/// </summary>
		private static global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse obj, global::ProtoBuf.ProtoReader src) {
			int wireType; 
			while((wireType = src.ReadFieldHeader()) > 0) switch(wireType) {
				default:
					if(((object)obj) == null) {
						global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse();
						ProtoBuf.ProtoReader.NoteObject(newobj, src);
						obj = newobj;
					}
					src.AppendExtensionData(obj);
				continue;
			}
			if(((object)obj) == null) {
				global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse newobj = new global::com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse();
				ProtoBuf.ProtoReader.NoteObject(newobj, src);
				obj = newobj;
			}
			return obj;
		}

    }
}
