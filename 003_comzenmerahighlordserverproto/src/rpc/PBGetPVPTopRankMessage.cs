/*
 * Uses the same four-slot envelope as the other rpc messages. It carries a nested PBRequest with
 * no fields and a PBResponse that holds a list of PBViewPVPRankItem entries under tag 1. When
 * serializing, protobuf-net descends into whichever outer slots are non-null. For the response it
 * writes each list element as its own tag-1 record. Unknown fields at every level are kept in
 * per-object extension stores.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;
using scg = global::System.Collections.Generic;
using System.ComponentModel;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetPVPTopRankMessage")]
  public class PBGetPVPTopRankMessage : global::ProtoBuf.IExtensible {
    public PBGetPVPTopRankMessage() {}
    
    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
    	public PBRequest() {}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
    	public PBResponse() {}
    
    	/// <summary>
    	/// The list is created once and is readonly with no setter. protobuf-net therefore fills it
    	/// in place by adding decoded items, and callers also populate it with Add rather than
    	/// assigning a new list. An empty list writes nothing, so an empty result and an absent
    	/// field decode the same way.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem> _topRankItems = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem>();
    	/// <summary>
    	/// Not packed: each element is a separate length-delimited entry with tag 1, and element
    	/// order is preserved.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(1, Name=@"topRankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem> topRankItems {
    		get { return _topRankItems; }
    	}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    #endregion
    private PBGetPVPTopRankMessage.PBRequest _request = null;
    /// <summary>
    /// DefaultValue(null) matches the field initialiser. An unset slot therefore counts as default
    /// and is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetPVPTopRankMessage.PBRequest request {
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
    
    private PBGetPVPTopRankMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetPVPTopRankMessage.PBResponse response {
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
