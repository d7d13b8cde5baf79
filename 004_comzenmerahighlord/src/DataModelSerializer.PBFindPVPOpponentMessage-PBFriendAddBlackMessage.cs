/*
 * Converts several request/response message types to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter, through overloads of Read and Write that are picked
 * by parameter type. Each Write first rejects subclasses, then emits each present field as a
 * header plus payload, with nested messages framed by StartSubItem/EndSubItem and written by the
 * matching Write overload. Each Read loops over field headers until the current message or
 * sub-item ends. It creates the instance lazily and merges nested messages into any existing
 * object, and unknown fields go to extension data so a later Write can emit them again. Empty
 * input still yields a new, non-null object.
 */
namespace com.zenmera.highlord
{
	using System;
	using ProtoBuf;
	using ProtoBuf.Meta;
	
	
	public sealed partial class DataModelSerializer : TypeModel
	{
		/// <summary>
		/// Fills an existing PBFindPVPOpponentMessage or a new one from the reader. Fields 1 to 4
		/// hold request, commonRequest, response and commonResponse as length-delimited
		/// sub-messages, and any other field number is kept as extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage Read(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
			// sub-item's length, which ends the loop; the returned number is only the field
			// number, without the wire type.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created only when the first field arrives, so a
					// caller-supplied object is filled in place and never replaced.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
						// Records the new object with the reader before its fields are read, as
						// protobuf-net expects of every object it builds.
						ProtoReader.NoteObject(againstGraph, source);
						instance = againstGraph;
					}
					// The current value is passed into the nested Read, so a second occurrence of
					// field 1 merges into the same request object instead of discarding the first,
					// following protobuf merge rules.
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest request = instance.request;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes, so the nested Read stops at the sub-message's end and not at the end
					// of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest request2 = DataModelSerializer.Read(request, source);
					// EndSubItem must pair with the token from StartSubItem; it checks that the
					// nested message was consumed up to its length and restores the outer limit.
					ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest request3 = request2;
					// The field is replaced only when the nested Read produced an object, so a
					// null result leaves any existing value alone.
					if (request3 != null)
					{
						instance.request = request3;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph2 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
						ProtoReader.NoteObject(againstGraph2, source);
						instance = againstGraph2;
					}
					// Field 2 follows the same merge-into-existing pattern as field 1, using the
					// PBCommonRequest overload of Read.
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest2 = DataModelSerializer.Read(commonRequest, source);
					ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest3 = commonRequest2;
					if (commonRequest3 != null)
					{
						instance.commonRequest = commonRequest3;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph3 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
						ProtoReader.NoteObject(againstGraph3, source);
						instance = againstGraph3;
					}
					// Field 3 merges into any existing response through the PBResponse overload of
					// Read shown further down.
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse response = instance.response;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse response2 = DataModelSerializer.Read(response, source);
					ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse response3 = response2;
					if (response3 != null)
					{
						instance.response = response3;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph4 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
						ProtoReader.NoteObject(againstGraph4, source);
						instance = againstGraph4;
					}
					// Field 4 carries the common response part and is merged in the same way.
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse2 = DataModelSerializer.Read(commonResponse, source);
					ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse3 = commonResponse2;
					if (commonResponse3 != null)
					{
						instance.commonResponse = commonResponse3;
					}
					break;
				}
				default:
				{
					// Unknown field numbers still force the instance to exist, because the
					// extension data is stored on it.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph5 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
						ProtoReader.NoteObject(againstGraph5, source);
						instance = againstGraph5;
					}
					// Copies the raw field into the instance's extension data so it can be written
					// back unchanged by AppendExtensionData in a matching Write.
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// Reached when the input held no fields at all, for example a zero-length sub-message;
			// a fresh empty object is returned rather than null.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage againstGraph6 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage();
				ProtoReader.NoteObject(againstGraph6, source);
				instance = againstGraph6;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes a PBFindPVPOpponentMessage.PBRequest, which has no known fields here, so its
		/// output is only whatever extension data it carries.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest instance, ProtoWriter dest)
		{
			// Compares exact runtime types: a subclass instance throws instead of being written as
			// its base type. The instance must be non-null, since GetType on null throws.
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest), instance.GetType());
			}
			// Emits fields that an earlier Read stored as extension data, so a read-then-write
			// round trip keeps fields this code does not know.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFindPVPOpponentMessage.PBRequest. With no known field numbers, every field
		/// read is appended to extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The object is created on the first field of any kind, which matches the lazy
				// creation in the other Read overloads.
				if (instance == null)
				{
					com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest pBRequest = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest();
					ProtoReader.NoteObject(pBRequest, source);
					instance = pBRequest;
				}
				// Consumes the current field's payload, whatever its wire type, and stores it so
				// the loop can move on to the next header.
				source.AppendExtensionData(instance);
			}
			// An empty request still produces an object, so the caller's merge step in the outer
			// Read always has a value to assign.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest pBRequest2 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest();
				ProtoReader.NoteObject(pBRequest2, source);
				instance = pBRequest2;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the opps list as repeated field 1, one length-delimited PBViewPVPOpponent per
		/// element, followed by extension data.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse), instance.GetType());
			}
			// A null list writes nothing, and an empty list also writes nothing; the two cannot be
			// told apart on the wire.
			System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = instance.opps;
			if (opps != null)
			{
				System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> list = opps;
				// Elements are written in list order, and each becomes its own field-1 entry, not
				// a packed block.
				foreach (com.zenmera.highlordserver.proto.view.PBViewPVPOpponent property in list)
				{
					// Field 1 with wire type String gives the header byte (1 << 3) | 2 = 10, and a
					// length prefix follows.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem leaves room for the length prefix, and EndSubItem fills it in
					// once the element's bytes are known.
					SubItemToken token = ProtoWriter.StartSubItem(property, dest);
					DataModelSerializer.Write(property, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Extension data goes after the known fields, so unknown fields come out last whatever
			// their original order.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFindPVPOpponentMessage.PBResponse whose field 1 is the repeated opponent list;
		/// other fields go to extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse pBResponse = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse();
						ProtoReader.NoteObject(pBResponse, source);
						instance = pBResponse;
					}
					// Starts from the instance's existing list so that opponents read here are
					// added to any already present.
					System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> lst = instance.opps;
					if (lst == null)
					{
						lst = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
					}
					// The field number of the header just read is saved so the loop below can
					// check later headers against it.
					int fieldNumber = source.FieldNumber;
					// Reads consecutive field-1 entries in one pass: TryReadFieldHeader consumes
					// the next header only when it has this field number, so a different field
					// ends the loop and is handled by the outer while. For example, three
					// back-to-back field-1 entries add three elements before the switch runs
					// again.
					do
					{
						System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = lst;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing default means each element is read into a fresh object rather
						// than merged into an earlier one.
						com.zenmera.highlordserver.proto.view.PBViewPVPOpponent opps2 = DataModelSerializer.Read(default(com.zenmera.highlordserver.proto.view.PBViewPVPOpponent), source);
						ProtoReader.EndSubItem(token, source);
						// Each decoded element is appended, so order on the wire becomes order in
						// the list, and duplicates are kept.
						opps.Add(opps2);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					// Fields other than 1 are kept as extension data on the response.
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse pBResponse2 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse();
						ProtoReader.NoteObject(pBResponse2, source);
						instance = pBResponse2;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse pBResponse3 = new com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse();
				ProtoReader.NoteObject(pBResponse3, source);
				instance = pBResponse3;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes a PBFindUserMessage as up to four optional sub-messages in field order 1 to 4,
		/// skipping each one that is null, and then writes its extension data.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage), instance.GetType());
			}
			com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest request = instance.request;
			// A single token variable is reused because each StartSubItem/EndSubItem pair finishes
			// before the next field begins.
			SubItemToken token;
			// A null request emits no field 1 at all, and a later Read then leaves the request as
			// it was.
			if (request != null)
			{
				// The header byte for field 1 with a length-delimited payload is 10; fields 2, 3
				// and 4 below give 18, 26 and 34.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(request, dest);
				DataModelSerializer.Write(request, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// The common request is written as field 2, framed the same way as the request.
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
			if (commonRequest != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				token = ProtoWriter.StartSubItem(commonRequest, dest);
				DataModelSerializer.Write(commonRequest, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// The find-user response is written as field 3 through its own Write overload further
			// down.
			com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse response = instance.response;
			if (response != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				token = ProtoWriter.StartSubItem(response, dest);
				DataModelSerializer.Write(response, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// The common response is written as field 4 and is the last known field.
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
			if (commonResponse != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				token = ProtoWriter.StartSubItem(commonResponse, dest);
				DataModelSerializer.Write(commonResponse, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// Any fields kept from an earlier Read follow the four known ones.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Fills a PBFindUserMessage from fields 1 to 4, merging each sub-message into the existing
		/// value, the same way the PBFindPVPOpponentMessage Read does.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindUserMessage Read(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
						ProtoReader.NoteObject(content, source);
						instance = content;
					}
					// The existing request is handed to the nested Read so that repeated
					// occurrences merge rather than overwrite.
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest request = instance.request;
					SubItemToken token = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest request2 = DataModelSerializer.Read(request, source);
					ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest request3 = request2;
					// The field is only replaced when the nested Read returned an object.
					if (request3 != null)
					{
						instance.request = request3;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content2 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
						ProtoReader.NoteObject(content2, source);
						instance = content2;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest2 = DataModelSerializer.Read(commonRequest, source);
					ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest3 = commonRequest2;
					if (commonRequest3 != null)
					{
						instance.commonRequest = commonRequest3;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content3 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
						ProtoReader.NoteObject(content3, source);
						instance = content3;
					}
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse response = instance.response;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse response2 = DataModelSerializer.Read(response, source);
					ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse response3 = response2;
					if (response3 != null)
					{
						instance.response = response3;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content4 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
						ProtoReader.NoteObject(content4, source);
						instance = content4;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse2 = DataModelSerializer.Read(commonResponse, source);
					ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse3 = commonResponse2;
					if (commonResponse3 != null)
					{
						instance.commonResponse = commonResponse3;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content5 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
						ProtoReader.NoteObject(content5, source);
						instance = content5;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// With no fields in the input, an empty message is returned instead of null.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindUserMessage content6 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage();
				ProtoReader.NoteObject(content6, source);
				instance = content6;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the name field of a PBFindUserMessage.PBRequest when it is flagged as set, and
		/// then writes its extension data.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest), instance.GetType());
			}
			// The nameSpecified flag decides whether the field is present, so an empty string
			// flagged as set is still written, as field 1 with length 0.
			if (instance.nameSpecified)
			{
				string name = instance.name;
				if (name != null)
				{
					// The header byte is 10, and WriteString then writes the UTF-8 byte length
					// followed by the bytes; for example, a three-letter ASCII name gives 10, 3
					// and then three bytes.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(name, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFindUserMessage.PBRequest: field 1 becomes name and sets nameSpecified, and
		/// any other field goes to extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest pBRequest = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest();
						ProtoReader.NoteObject(pBRequest, source);
						instance = pBRequest;
					}
					// A repeated field 1 overwrites the name, so the last occurrence wins, which
					// is usual for a scalar field.
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					// The flag is set after reading, so a round trip through Write emits the name
					// again even when it is empty.
					instance.nameSpecified = true;
					break;
				}
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest pBRequest2 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest();
						ProtoReader.NoteObject(pBRequest2, source);
						instance = pBRequest2;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest pBRequest3 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest();
				ProtoReader.NoteObject(pBRequest3, source);
				instance = pBRequest3;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the optional user sub-message as field 1, and nothing for it when it is null,
		/// then writes extension data.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse), instance.GetType());
			}
			// The PBViewUserSimple value is serialized by its own Write overload inside a
			// length-prefixed frame.
			com.zenmera.highlordserver.proto.view.PBViewUserSimple user = instance.user;
			if (user != null)
			{
				// Field 1 is length-delimited, so the header byte is 10, followed by the user's
				// byte length.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(user, dest);
				DataModelSerializer.Write(user, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFindUserMessage.PBResponse, merging field 1 into any existing user object and
		/// keeping other fields as extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse pBResponse = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse();
						ProtoReader.NoteObject(pBResponse, source);
						instance = pBResponse;
					}
					com.zenmera.highlordserver.proto.view.PBViewUserSimple user = instance.user;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The reader is bounded to the user sub-message here, so the nested Read stops
					// at its length.
					com.zenmera.highlordserver.proto.view.PBViewUserSimple user2 = DataModelSerializer.Read(user, source);
					ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.view.PBViewUserSimple user3 = user2;
					if (user3 != null)
					{
						instance.user = user3;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse pBResponse2 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse();
						ProtoReader.NoteObject(pBResponse2, source);
						instance = pBResponse2;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse pBResponse3 = new com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse();
				ProtoReader.NoteObject(pBResponse3, source);
				instance = pBResponse3;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes a PBFriendAddBlackMessage with the same field layout as PBFindUserMessage:
		/// request 1, commonRequest 2, response 3 and commonResponse 4, each skipped when null.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage), instance.GetType());
			}
			// The request part carries friendId and is written by the
			// PBFriendAddBlackMessage.PBRequest overload below.
			com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest request = instance.request;
			SubItemToken token;
			if (request != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(request, dest);
				DataModelSerializer.Write(request, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
			if (commonRequest != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				token = ProtoWriter.StartSubItem(commonRequest, dest);
				DataModelSerializer.Write(commonRequest, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse response = instance.response;
			if (response != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				token = ProtoWriter.StartSubItem(response, dest);
				DataModelSerializer.Write(response, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
			if (commonResponse != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				token = ProtoWriter.StartSubItem(commonResponse, dest);
				DataModelSerializer.Write(commonResponse, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFriendAddBlackMessage from fields 1 to 4 with the same lazy creation and
		/// merge-into-existing rules as the other wrapper messages.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage Read(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
						ProtoReader.NoteObject(pBFriendAddBlackMessage, source);
						instance = pBFriendAddBlackMessage;
					}
					// The existing request is passed in so that a repeated field 1 updates
					// friendId on the same object.
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest request = instance.request;
					SubItemToken token = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest request2 = DataModelSerializer.Read(request, source);
					ProtoReader.EndSubItem(token, source);
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest request3 = request2;
					if (request3 != null)
					{
						instance.request = request3;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage2 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
						ProtoReader.NoteObject(pBFriendAddBlackMessage2, source);
						instance = pBFriendAddBlackMessage2;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest2 = DataModelSerializer.Read(commonRequest, source);
					ProtoReader.EndSubItem(token2, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest3 = commonRequest2;
					if (commonRequest3 != null)
					{
						instance.commonRequest = commonRequest3;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage3 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
						ProtoReader.NoteObject(pBFriendAddBlackMessage3, source);
						instance = pBFriendAddBlackMessage3;
					}
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse response = instance.response;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse response2 = DataModelSerializer.Read(response, source);
					ProtoReader.EndSubItem(token3, source);
					com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse response3 = response2;
					if (response3 != null)
					{
						instance.response = response3;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage4 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
						ProtoReader.NoteObject(pBFriendAddBlackMessage4, source);
						instance = pBFriendAddBlackMessage4;
					}
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse2 = DataModelSerializer.Read(commonResponse, source);
					ProtoReader.EndSubItem(token4, source);
					com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse3 = commonResponse2;
					if (commonResponse3 != null)
					{
						instance.commonResponse = commonResponse3;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage5 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
						ProtoReader.NoteObject(pBFriendAddBlackMessage5, source);
						instance = pBFriendAddBlackMessage5;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// An input with no fields gives an empty, non-null message.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage pBFriendAddBlackMessage6 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage();
				ProtoReader.NoteObject(pBFriendAddBlackMessage6, source);
				instance = pBFriendAddBlackMessage6;
			}
			return instance;
		}
		
		/// <summary>
		/// Writes friendId as a varint in field 1 when friendIdSpecified is set, then writes
		/// extension data.
		/// </summary>
		static void Write(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest), instance.GetType());
			}
			// Presence comes from the flag, not the value: a friendId of 0 flagged as set is still
			// written, while an unflagged value is not written at all.
			if (instance.friendIdSpecified)
			{
				long friendId = instance.friendId;
				// Wire type Variant for field 1 gives the header byte 8. For example, friendId 300
				// then encodes as 0xAC 0x02, and any negative value takes the full 10 varint bytes
				// because it is an int64.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(friendId, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads a PBFriendAddBlackMessage.PBRequest: field 1 becomes friendId and any other field
		/// goes to extension data.
		/// </summary>
		static com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest pBRequest = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest();
						ProtoReader.NoteObject(pBRequest, source);
						instance = pBRequest;
					}
					// ReadInt64 decodes the varint as a plain signed 64-bit value, not zigzag,
					// which matches the WriteInt64 call used when writing.
					long num2 = source.ReadInt64();
					instance.friendId = num2;
					// Setting the flag makes a value read as 0 still count as present, so Write
					// emits it again.
					instance.friendIdSpecified = true;
					break;
				}
				default:
				{
					if (instance == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest pBRequest2 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest();
						ProtoReader.NoteObject(pBRequest2, source);
						instance = pBRequest2;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// A request with no fields comes back as an object with friendIdSpecified left at its
			// default.
			if (instance == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest pBRequest3 = new com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest();
				ProtoReader.NoteObject(pBRequest3, source);
				instance = pBRequest3;
			}
			return instance;
		}
	}
}
