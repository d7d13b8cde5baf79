/*
 * Wraps a call whose response returns a list of PBViewUserSimple records. It uses the same
 * optional request, commonRequest, response and commonResponse slots (tags 1 to 4) found across
 * this namespace. The nested PBRequest has no fields of its own, so sending one only signals that
 * the slot is filled. Each object, outer and nested, holds its own extension store for tags it
 * does not declare.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;
using scg = global::System.Collections.Generic;
using System.ComponentModel;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetRandomUserMessage")]
  public class PBGetRandomUserMessage : global::ProtoBuf.IExtensible {
    public PBGetRandomUserMessage() {}
    
    #region Nested types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
    	/// <summary>
    	/// Empty contract. To distinguish "sent with no parameters" from "not sent", a caller must
    	/// assign an instance, because null drops tag 1 entirely.
    	/// </summary>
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
    	/// Readonly and never null, so readers can iterate users without a null check, and a
    	/// missing tag 1 yields an empty list. Decoding appends to the existing contents. Merging
    	/// into an object that already has entries adds to them rather than replacing them.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> _users = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple>();
    	[global::ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> users {
    		get { return _users; }
    	}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    #endregion
    /// <summary>
    /// The getter and setter do nothing beyond the backing field. Null here means the slot is
    /// absent, both in memory and on the wire.
    /// </summary>
    private PBGetRandomUserMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetRandomUserMessage.PBRequest request {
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
    
    private PBGetRandomUserMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetRandomUserMessage.PBResponse response {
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
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through an
    /// IExtensible reference, which is how protobuf-net's Extensible helpers use it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
