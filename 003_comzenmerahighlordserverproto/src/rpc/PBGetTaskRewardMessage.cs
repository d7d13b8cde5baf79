/*
 * Defines the envelope for a call whose nested PBRequest carries a single taskId and whose nested
 * PBResponse declares no fields. As in the other rpc messages, the outer class holds four nullable
 * slots under tags 1 to 4, and each level keeps unknown tags in its own extension store. Unlike
 * the optional scalars elsewhere in the namespace, taskId has no nullable backing field and no
 * Specified flag.
 */
using System.Xml.Serialization;
using ProtoBuf;
using scg = global::System.Collections.Generic;
using System.ComponentModel;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetTaskRewardMessage")]
  public class PBGetTaskRewardMessage : global::ProtoBuf.IExtensible {
    public PBGetTaskRewardMessage() {}
    
    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
    	public PBRequest() {}
    	
    	/// <summary>
    	/// Plain long that defaults to 0, with IsRequired = true. protobuf-net always writes tag 1,
    	/// even when taskId is 0. The only way to express "no task id" is to leave the whole
    	/// request slot null.
    	/// </summary>
    	private long _taskId;
    	/// <summary>
    	/// TwosComplement varint: taskId 5 encodes as bytes 08 05, the tag 1 wire-type-0 key
    	/// followed by the value.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	public long taskId {
    		get { return _taskId; }
    		set { _taskId = value; }
    	}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    /// <summary>
    /// Declares nothing, so anything a peer puts inside it is kept only as extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
    	public PBResponse() {}
    
    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    #endregion
    /// <summary>
    /// Null by default. DefaultValue(null) keeps an unset slot out of the output.
    /// </summary>
    private PBGetTaskRewardMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetTaskRewardMessage.PBRequest request {
      get { return _request; }
      set { _request = value; }
    }
    
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    
    private PBGetTaskRewardMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetTaskRewardMessage.PBResponse response {
      get { return _response; }
      set { _response = value; }
    }
    
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
