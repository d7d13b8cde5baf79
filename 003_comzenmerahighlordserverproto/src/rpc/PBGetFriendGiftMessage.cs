/*
 * Defines a protobuf-net contract that bundles four optional sub-messages under tags 1 to 4: a
 * nested PBRequest, a PBCommonRequest, a nested PBResponse and a PBCommonResponse. Neither nested
 * class declares a data field. Their only content on the wire is whatever undeclared fields a peer
 * sends, and each class keeps those in its own extension store. Every slot starts null, and a null
 * slot is left out of the encoded output.
 */
using System.Xml.Serialization;
using ProtoBuf;
using scg = global::System.Collections.Generic;
using System.ComponentModel;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetFriendGiftMessage")]
  public class PBGetFriendGiftMessage : global::ProtoBuf.IExtensible {
    public PBGetFriendGiftMessage() {}
    
    #region Nested types
    /// <summary>
    /// Has no declared members. A non-null instance still encodes under tag 1 as an empty nested
    /// message, so a reader can tell it apart from a null slot.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
    	public PBRequest() {}

    	private global::ProtoBuf.IExtension extensionObject;
    	/// <summary>
    	/// protobuf-net calls this while reading and writing. Fields with unrecognised tags are
    	/// held in extensionObject, which is created only when createIfMissing is true. They are
    	/// written back out on serialization, so they survive a round trip.
    	/// </summary>
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
    	public PBResponse() {}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    #endregion
    private PBGetFriendGiftMessage.PBRequest _request = null;
    /// <summary>
    /// Tag numbers 1 to 4 are the wire identity of these slots. Renumbering them breaks decoding
    /// against peers that still use the old numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetFriendGiftMessage.PBRequest request {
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
    
    private PBGetFriendGiftMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetFriendGiftMessage.PBResponse response {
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
