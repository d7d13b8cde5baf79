/*
 * Defines the protobuf-net envelope for a PVP opponent search, with four optional slots at tags 1
 * to 4. The request carries no fields, so an empty PBRequest, or just the common request, is the
 * whole query. The response returns a repeated list of PBViewPVPOpponent entries from the view
 * namespace. Every class keeps an extension object for undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBFindPVPOpponentMessage")]
  public class PBFindPVPOpponentMessage : IExtensible
  {
    public PBFindPVPOpponentMessage() {}
    
    private PBFindPVPOpponentMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFindPVPOpponentMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBFindPVPOpponentMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFindPVPOpponentMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Has no fields. An instance placed in the request slot is written as a zero-length message,
    /// which differs on the wire from a null slot.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}
      
      /// <summary>
      /// Readonly and never null, so an empty result reads as an empty list rather than null. Each
      /// opponent is written as a separate tag 1 embedded message in list order. Reading appends to
      /// the existing list, so merging into a used instance keeps earlier entries.
      /// </summary>
      private readonly List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> _opps = new List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
      [ProtoMember(1, Name=@"opps", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps
      {
        get { return _opps; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
