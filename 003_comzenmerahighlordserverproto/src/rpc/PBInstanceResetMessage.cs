/*
 * Declares the protobuf-net contract for resetting a level, with the usual four optional envelope
 * slots at tags 1 to 4. The request body holds only a required level id, and the response body
 * declares no fields at all. A response therefore carries meaning only through being present, plus
 * any extension data read into it.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBInstanceResetMessage")]
  public class PBInstanceResetMessage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private PBInstanceResetMessage.PBRequest _request = null;
    
    /// <summary>
    /// Each slot defaults to null and is left out of the output while null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public PBInstanceResetMessage.PBRequest request {
      get { return _request; }
      set { _request = value; }
    }

    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    private PBInstanceResetMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public PBInstanceResetMessage.PBResponse response {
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

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
      private int _levelId;
      /// <summary>
      /// Required, so a level id of 0 is still written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int levelId {
        get { return _levelId; }
        set { _levelId = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
    /// <summary>
    /// Has no members of its own, yet an instance still serializes as an empty nested message,
    /// distinct from a null response slot. Any undeclared fields read from the wire are kept in its
    /// extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {

      /// <summary>
      /// The only place unknown tags for this body end up; it is created lazily through
      /// GetExtensionObject.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
  }
}
