/*
 * Defines the protobuf-net envelope for a hero evolve exchange, with four optional slots at tags 1
 * to 4 for request, common request, response and common response. Its PBRequest differs from the
 * optional-field pattern used elsewhere: both fields are plain ints marked required, so they have
 * no presence flag. PBResponse carries no payload beyond its extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEvolveHeroMessage")]
  public class PBEvolveHeroMessage : IExtensible
  {
    public PBEvolveHeroMessage() {}
    
    private PBEvolveHeroMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEvolveHeroMessage.PBRequest request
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
    private PBEvolveHeroMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEvolveHeroMessage.PBResponse response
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
      /// A plain int rather than int?, so an unset value and 0 look the same in code. Because it is
      /// marked IsRequired, the value is written even when it is 0, and it uses a plain varint
      /// encoding, so negatives take ten bytes.
      /// </summary>
      private int _sfId;
      [ProtoMember(1, IsRequired = true, Name=@"sfId", DataFormat = DataFormat.TwosComplement)]
      public int sfId
      {
        get { return _sfId; }
        set { _sfId = value; }
      }
      /// <summary>
      /// Follows the same rules as sfId: required, no Specified companion, and always written as
      /// tag 2 even when it holds 0.
      /// </summary>
      private int _nextStar;
      [ProtoMember(2, IsRequired = true, Name=@"nextStar", DataFormat = DataFormat.TwosComplement)]
      public int nextStar
      {
        get { return _nextStar; }
        set { _nextStar = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no payload. A reply's outcome can only travel through the envelope's commonResponse slot
    /// or through extension data.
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
