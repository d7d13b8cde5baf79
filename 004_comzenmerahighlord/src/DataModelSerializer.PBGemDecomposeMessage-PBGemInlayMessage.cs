/*
 * Reads and writes the gem decompose, gem fragment synthesis and gem inlay messages, with their
 * nested request and response parts, in protobuf wire format through protobuf-net's ProtoReader
 * and ProtoWriter. Each Read loops over field headers, dispatches on the field number, creates the
 * target object only when it is first needed, and parses nested messages inside a
 * StartSubItem/EndSubItem pair by calling the Read overload for that nested type. Each Write first
 * rejects subclasses, then emits present fields in ascending field-number order, wrapping nested
 * messages in a sub-item so a length prefix is written. Unknown fields found while reading are
 * kept as extension data, and each Write re-emits them after the known fields. The overload that
 * runs is chosen by the static type of the instance argument, so the Read and Write methods for
 * one message call each other's overloads for its parts.
 */
namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Merges a PBGemDecomposeMessage from the reader into instance, or into a new object when
		/// instance is null. Fields 1 to 4 hold request, commonRequest, response and
		/// commonResponse, each as a length-delimited nested message. Because each nested read
		/// starts from the field's current value, a field that appears twice is merged into one
		/// object rather than replaced. The result is never null: a message with no fields yields a
		/// new default object.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; inside a nested Read this stops at the sub-item's length limit.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The object is created lazily, on the first field that needs it. NoteObject
					// registers it with the reader before any of its fields are filled.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					// The existing request, which may be null, is passed in so the nested Read
					// merges into it instead of discarding it.
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest value = instance.request;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. EndSubItem, with the same token, restores the outer limit. The two
					// must stay paired around the nested Read, or later fields of this message
					// would be parsed against the wrong boundary.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest instance2 = DataModelSerializer.Read(value, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest semiT = instance2;
					// The nested Read shown for PBRequest never returns null, so in practice this
					// assignment always happens. The check keeps the prior value if a nested read
					// yields null.
					if (semiT != null)
						instance.request = semiT;
					continue;
				}
				// Field 2 follows the same merge-into-existing pattern as field 1, for
				// commonRequest.
				if (num == 2)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
						instance = messageDefault2;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest value2 = instance.commonRequest;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance3 = Read(value2, source);
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest semiT2 = instance3;
					if (semiT2 != null)
						instance.commonRequest = semiT2;
					continue;
				}
				// Field 3 merges the decompose response; its nested fields are parsed by the
				// PBResponse Read further down.
				if (num == 3)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
						instance = messageDefault3;
					}
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse value3 = instance.response;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse instance4 = DataModelSerializer.Read(value3, source);
					ProtoBuf.ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse semiT3 = instance4;
					if (semiT3 != null)
						instance.response = semiT3;
					continue;
				}
				// Field 4 merges commonResponse with the same sub-item pairing as the other three
				// fields.
				if (num == 4)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault4 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault4, source);
						instance = messageDefault4;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
					ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance5 = Read(value4, source);
					ProtoBuf.ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse semiT4 = instance5;
					if (semiT4 != null)
						instance.commonResponse = semiT4;
					continue;
				}
				// Any field number other than 1 to 4 is stored as extension data on the object, so
				// the object must exist first. Write later re-emits it unchanged through
				// AppendExtensionData.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault5 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
					ProtoBuf.ProtoReader.NoteObject(messageDefault5, source);
					instance = messageDefault5;
				}
				source.AppendExtensionData(instance);
			}
			// This is reached when the stream held no fields at all, for example a zero-length
			// sub-item. It guarantees the caller gets an object, never null.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage messageDefault6 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage();
				ProtoBuf.ProtoReader.NoteObject(messageDefault6, source);
				instance = messageDefault6;
			}
			return instance;
		}

		/// <summary>
		/// Writes the decompose request's two int lists, gid as field 1 and gemCount as field 2, in
		/// unpacked form: one varint header per element. For example gid = [5, 7] produces
		/// header(1, Variant), 5, header(1, Variant), 7. A null or empty list writes nothing for
		/// that field.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass would carry a layout this method does
			// not know, so protobuf-net's ThrowUnexpectedSubtype throws instead of writing a
			// partial message.
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest), instance.GetType());
			System.Collections.Generic.List<int> listField = instance.gid;
			if (listField != null)
			{
				// This is an explicit form of foreach over a List<int> enumerator. Changing the
				// list while it is being written makes MoveNext throw InvalidOperationException.
				System.Collections.Generic.List<int>.Enumerator enumerator = listField.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						// As a protobuf int32 varint, a negative value takes ten bytes, while
						// small non-negative values take one.
						ProtoBuf.ProtoWriter.WriteInt32(current, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// gemCount is written after all of gid, so the two lists appear as separate runs and
			// are not interleaved by index.
			System.Collections.Generic.List<int> listField2 = instance.gemCount;
			if (listField2 != null)
			{
				System.Collections.Generic.List<int>.Enumerator enumerator2 = listField2.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						int current2 = enumerator2.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
					}
				}
				finally
				{
					enumerator2.Dispose();
				}
			}
			// Extension data is appended last, after the known fields, so unknown fields kept by
			// Read travel back out with the message.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the decompose request's gid (field 1) and gemCount (field 2). Each accepts both
		/// packed and unpacked encoding of the int list, as protobuf readers must. Other fields go
		/// to extension data. As with the other Read methods, the result is non-null even for an
		/// empty message.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest messageDefault = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					System.Collections.Generic.List<int> listField = instance.gid;
					if (listField == null)
						listField = new System.Collections.Generic.List<int>();
					// A String (length-delimited) wire type on a repeated int field means a packed
					// block of varints. Any other wire type means a single value follows this
					// header.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int num2 = source.FieldNumber;
						// The outer loop has already consumed the first value's header.
						// TryReadFieldHeader consumes the next header only when it has the same
						// field number, and otherwise leaves it for the outer loop. For example,
						// the fields 1:3, 1:4, 2:9 add 3 and 4 here; then the check sees field 2
						// and returns false, and the outer loop handles it.
						do
						{
							int item = source.ReadInt32();
							listField.Add(item);
						}
						while (source.TryReadFieldHeader(num2));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain in the packed block. For
						// example, a 2-byte block 0x03 0x04 yields the two items 3 and 4, then the
						// loop ends at the block's limit.
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							int item2 = source.ReadInt32();
							listField.Add(item2);
						}
						// Ends the packed block so the reader returns to the request's own length
						// limit before the next field header.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				// Field 2, gemCount, is parsed exactly like gid: the same packed or unpacked
				// branches and the same header look-ahead.
				if (num == 2)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest();
						ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
						instance = messageDefault2;
					}
					System.Collections.Generic.List<int> listField2 = instance.gemCount;
					if (listField2 == null)
						listField2 = new System.Collections.Generic.List<int>();
					// As for gid, a length-delimited wire type selects the packed branch below;
					// otherwise values arrive one header at a time.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int num3 = source.FieldNumber;
						do
						{
							int item = source.ReadInt32();
							listField2.Add(item);
						}
						while (source.TryReadFieldHeader(num3));
					}
					else
					{
						ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							int item2 = source.ReadInt32();
							listField2.Add(item2);
						}
						ProtoBuf.ProtoReader.EndSubItem(token2, source);
					}
					continue;
				}
				// Unknown field numbers are kept as extension data. The object is created first,
				// as in the message-level Read.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest();
					ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
					instance = messageDefault3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest messageDefault4 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(messageDefault4, source);
				instance = messageDefault4;
			}
			return instance;
		}

		/// <summary>
		/// Writes the decompose response. Its only known field is reward, field 1, as a
		/// length-delimited nested message, and it is omitted when null.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse), instance.GetType());
			com.zenmera.highlordserver.proto.view.PBViewReward value = instance.reward;
			if (value != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// On the writer side, the sub-item token marks where the nested bytes start; the
				// length prefix is settled at EndSubItem, once the nested message's size is known.
				ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				// The PBViewReward overload is picked by the static type of value.
				DataModelSerializer.Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Merges the decompose response. Field 1 is parsed into the existing reward, if any, and
		/// all other fields go to extension data. The result is non-null even when the stream has
		/// no fields.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse messageDefault = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					com.zenmera.highlordserver.proto.view.PBViewReward value = instance.reward;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.view.PBViewReward instance2 = Read(value, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.view.PBViewReward semiT = instance2;
					if (semiT != null)
						instance.reward = semiT;
					continue;
				}
				// Unrecognised fields are preserved on the response so its Write can emit them
				// again.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse();
					ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
					instance = messageDefault2;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse();
				ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
				instance = messageDefault3;
			}
			return instance;
		}

		/// <summary>
		/// Writes a fragment synthesis message: request, commonRequest, response and commonResponse
		/// as fields 1 to 4, each a length-delimited nested message skipped when null. The fields
		/// go out in ascending number order, then any extension data.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage), instance.GetType());
			com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest value = instance.request;
			if (value != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				DataModelSerializer.Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
			// commonRequest is written through the PBCommonRequest overload of Write, chosen by
			// the static type of value3.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest value3 = instance.commonRequest;
			if (value3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value4 = ProtoBuf.ProtoWriter.StartSubItem(value3, dest);
				DataModelSerializer.Write(value3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value4, dest);
			}
			// The fragment synthesis response is written even though its own Write emits only
			// extension data; an empty response still costs a header and a zero length.
			com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse value5 = instance.response;
			if (value5 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value6 = ProtoBuf.ProtoWriter.StartSubItem(value5, dest);
				DataModelSerializer.Write(value5, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value6, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse value7 = instance.commonResponse;
			if (value7 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value8 = ProtoBuf.ProtoWriter.StartSubItem(value7, dest);
				DataModelSerializer.Write(value7, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value8, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Merges a fragment synthesis message field by field, with the same lazy creation,
		/// sub-item pairing and null-preserving assignment as the decompose Read. It returns a new
		/// default object when no fields are present.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage Read(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					// The current request is handed to the nested Read so repeated occurrences of
					// field 1 merge.
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest value = instance.request;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest instance2 = Read(value, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest semiT = instance2;
					if (semiT != null)
						instance.request = semiT;
					continue;
				}
				if (num == 2)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
						instance = messageDefault2;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest value2 = instance.commonRequest;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance3 = Read(value2, source);
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest semiT2 = instance3;
					if (semiT2 != null)
						instance.commonRequest = semiT2;
					continue;
				}
				if (num == 3)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
						instance = messageDefault3;
					}
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse value3 = instance.response;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse instance4 = Read(value3, source);
					ProtoBuf.ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse semiT3 = instance4;
					if (semiT3 != null)
						instance.response = semiT3;
					continue;
				}
				if (num == 4)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault4 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault4, source);
						instance = messageDefault4;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
					ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance5 = Read(value4, source);
					ProtoBuf.ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse semiT4 = instance5;
					if (semiT4 != null)
						instance.commonResponse = semiT4;
					continue;
				}
				// Field numbers outside 1 to 4 are kept as extension data.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault5 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
					ProtoBuf.ProtoReader.NoteObject(messageDefault5, source);
					instance = messageDefault5;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage messageDefault6 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage();
				ProtoBuf.ProtoReader.NoteObject(messageDefault6, source);
				instance = messageDefault6;
			}
			return instance;
		}

		/// <summary>
		/// Writes the fragment synthesis request. gid goes out as field 1 only when gidSpecified is
		/// true, whatever its value. So a gid of 0 with the flag set is written, and a non-zero gid
		/// with the flag clear is not.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest), instance.GetType());
			if (instance.gidSpecified)
			{
				// gid is written as a varint int32, so a negative gid costs ten bytes.
				int valueField = instance.gid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(valueField, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the fragment synthesis request. Field 1 sets gid and gidSpecified, so a parsed
		/// message writes gid back out. If field 1 appears more than once, the last value wins.
		/// Other fields go to extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest messageDefault = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					// ReadInt32 decodes the varint for field 1. Both gid and gidSpecified are then
					// set so Write's check sees the value as present.
					int value = source.ReadInt32();
					instance.gid = value;
					// Without this flag, Write would skip gid and a read-then-write cycle would
					// drop it.
					instance.gidSpecified = true;
					continue;
				}
				// Unknown fields go to extension data after the object is created.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest();
					ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
					instance = messageDefault2;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest();
				ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
				instance = messageDefault3;
			}
			return instance;
		}

		/// <summary>
		/// The fragment synthesis response has no known fields. Only its extension data is written,
		/// so a response read from an empty payload writes zero bytes.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse), instance.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Every field of the fragment synthesis response is unknown to this method and is stored
		/// as extension data. An object is created only when a field arrives, or at the end if none
		/// did.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse messageDefault = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse();
					ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
					instance = messageDefault;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse();
				ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
				instance = messageDefault2;
			}
			return instance;
		}

		/// <summary>
		/// Writes a gem inlay message with the same layout as the other two outer messages:
		/// request, commonRequest, response and commonResponse as nested fields 1 to 4. Null fields
		/// are skipped, and any extension data is written last.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage), instance.GetType());
			com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest value = instance.request;
			if (value != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				DataModelSerializer.Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
			// commonRequest and commonResponse use the same shared Write overloads as in the other
			// outer messages.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest value3 = instance.commonRequest;
			if (value3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value4 = ProtoBuf.ProtoWriter.StartSubItem(value3, dest);
				DataModelSerializer.Write(value3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value4, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse value5 = instance.response;
			if (value5 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value6 = ProtoBuf.ProtoWriter.StartSubItem(value5, dest);
				DataModelSerializer.Write(value5, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value6, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse value7 = instance.commonResponse;
			if (value7 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken value8 = ProtoBuf.ProtoWriter.StartSubItem(value7, dest);
				DataModelSerializer.Write(value7, dest);
				ProtoBuf.ProtoWriter.EndSubItem(value8, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Merges a gem inlay message. Fields 1 to 4 are parsed as nested sub-items into the
		/// current field values, and other fields are kept as extension data. An empty stream
		/// yields a new default object, never null.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault, source);
						instance = messageDefault;
					}
					// The existing inlay request is passed to its Read overload so repeated field
					// 1 occurrences merge into one object.
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest value = instance.request;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest instance2 = Read(value, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest semiT = instance2;
					if (semiT != null)
						instance.request = semiT;
					continue;
				}
				if (num == 2)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault2 = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault2, source);
						instance = messageDefault2;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest value2 = instance.commonRequest;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance3 = Read(value2, source);
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest semiT2 = instance3;
					if (semiT2 != null)
						instance.commonRequest = semiT2;
					continue;
				}
				if (num == 3)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault3 = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault3, source);
						instance = messageDefault3;
					}
					// The inlay response is read by the PBGemInlayMessage.PBResponse overload of
					// Read, within its own sub-item bounds.
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse value3 = instance.response;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse instance4 = Read(value3, source);
					ProtoBuf.ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse semiT3 = instance4;
					if (semiT3 != null)
						instance.response = semiT3;
					continue;
				}
				if (num == 4)
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault4 = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
						ProtoBuf.ProtoReader.NoteObject(messageDefault4, source);
						instance = messageDefault4;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
					ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance5 = Read(value4, source);
					ProtoBuf.ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse semiT4 = instance5;
					if (semiT4 != null)
						instance.commonResponse = semiT4;
					continue;
				}
				// Field numbers outside 1 to 4 are preserved as extension data for a later Write.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault5 = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
					ProtoBuf.ProtoReader.NoteObject(messageDefault5, source);
					instance = messageDefault5;
				}
				source.AppendExtensionData(instance);
			}
			// Covers a message with no fields, so the caller always receives an object.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage messageDefault6 = new com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage();
				ProtoBuf.ProtoReader.NoteObject(messageDefault6, source);
				instance = messageDefault6;
			}
			return instance;
		}
	}
}
