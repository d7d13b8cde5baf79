/*
 * Defines the protobuf-net envelope for an equip smelt exchange, using the same four optional
 * slots (tags 1 to 4) for request, common request, response and common response. Unlike the
 * single-id messages, its PBRequest carries a repeated list of equip ids. PBResponse carries
 * nothing beyond the extension object, so the envelope's common response slot is the only place a
 * reply can hold data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEquipSmeltMessage")]
  public class PBEquipSmeltMessage : IExtensible
  {
    public PBEquipSmeltMessage() {}
    
    private PBEquipSmeltMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipSmeltMessage.PBRequest request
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
    private PBEquipSmeltMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipSmeltMessage.PBResponse response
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
  
    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// Readonly and exposed without a setter, so callers fill the existing list and
      /// deserialization appends to it; merging into an instance that already holds ids keeps the
      /// old ones. The field is not packed, so each id is written under its own tag 1. An empty
      /// list writes nothing, and duplicates are kept as given.
      /// </summary>
      private readonly List<long> _equipId = new List<long>();
      [ProtoMember(1, Name=@"equipId", DataFormat = DataFormat.TwosComplement)]
      public List<long> equipId
      {
        get { return _equipId; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no fields of its own. Unknown fields a sender adds still land in the extension object
    /// instead of being dropped.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}
      
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
