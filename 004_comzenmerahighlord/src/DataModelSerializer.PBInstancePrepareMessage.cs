/*
 * Writes PBInstancePrepareMessage as up to four length-delimited sub-messages under fields 1 to 4:
 * request, common request, response and common response. Each field is skipped when null and is
 * encoded by the matching Write overload of this partial class. Retained unknown fields are
 * written last.
 */
namespace com.zenmera.highlord
{
	using System;

	using ProtoBuf;
	using ProtoBuf.Meta;


	public sealed partial class DataModelSerializer:TypeModel
	{
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage))
			{
				ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage), obj.GetType());
			}
			// Sub-message tags are (n<<3)|2, so fields 1 to 4 begin with the bytes 0x0A, 0x12,
			// 0x1A and 0x22.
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

			ProtoWriter.AppendExtensionData(obj, writer);

		}

	}

}
