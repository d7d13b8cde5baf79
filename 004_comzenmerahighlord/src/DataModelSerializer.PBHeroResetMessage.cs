/*
 * Reads and writes the protobuf encoding of PBHeroResetMessage.PBResponse with protobuf-net's
 * ProtoWriter and ProtoReader. Its one declared field is a repeated reward message under field
 * number 1. Write emits each reward as its own length-delimited field and then any retained
 * unknown fields. Read walks field headers, gathers rewards and keeps unrecognized fields as
 * extension data. Each reward is handed to the PBViewReward overloads of this partial class.
 */
namespace com.zenmera.highlord
{
	using System;

	using ProtoBuf;
	using ProtoBuf.Meta;


	public sealed partial class DataModelSerializer:TypeModel
	{
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check rejects derived instances, whose extra fields this method could
			// not write; obj must be non-null because GetType is called on it first.
			if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse))
			{
				ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse), obj.GetType());
			}
			// A null list and an empty list both write nothing, so the two look the same on the
			// wire.
			if (obj.rewards!= null)
			{
				System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = obj.rewards;
				foreach (com.zenmera.highlordserver.proto.view.PBViewReward item in list)
				{
					// Each reward gets its own header, field 1 with the length-delimited wire
					// type, tag (1<<3)|2 = 0x0A, then a length prefix that StartSubItem reserves
					// and EndSubItem fills in.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			// Unknown fields kept by an earlier Read are written back after the known ones.
			ProtoWriter.AppendExtensionData(obj, writer);

		}


		private static com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The target is created only when a field arrives, so a caller-supplied object
					// is merged into; NoteObject registers a new instance with the reader.
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj1 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse();
						ProtoReader.NoteObject(obj1, reader);
						obj = obj1;
					}
					System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = obj.rewards;
					if (list == null)
					{
						list = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
					}
					int tmpNum1 = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only if it is field 1 again, so
					// adjacent rewards are read here; passing null gives each reward a fresh
					// instance.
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
				default:
					if (obj == null)
					{
						com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj2 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
			// Empty input still yields a new, empty response rather than null.
			if (obj == null)
			{
				com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse obj3 = new com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}

	}

}
