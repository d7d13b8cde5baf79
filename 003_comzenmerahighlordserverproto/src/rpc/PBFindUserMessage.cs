/*
 * Defines the protobuf-net envelope for a user lookup, with four optional slots at tags 1 to 4 for
 * request, common request, response and common response. The request carries one optional string
 * name, where null means absent and the getter hides that by returning an empty string. The
 * response carries a single PBViewUserSimple, which stays null when not set. Each class keeps an
 * extension object so undeclared fields are preserved.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBFindUserMessage")]
  public class PBFindUserMessage : IExtensible
  {
    public PBFindUserMessage() {}
    
    private PBFindUserMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFindUserMessage.PBRequest request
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
    private PBFindUserMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBFindUserMessage.PBResponse response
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
      /// A null backing field means tag 1 is not written. An explicitly set empty string is a
      /// present field of length 0 and is written.
      /// </summary>
      private string _name;
      [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        // Never returns null, so callers can use the result directly, but an empty result cannot
        // show whether the field was sent; check nameSpecified for that.
        get { return _name ?? ""; }
        set { _name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool nameSpecified
      {
        get { return _name != null; }
        set 
        {
          // Changes state only when it differs. From null, setting true stores the getter's empty
          // string, making the field present with length 0. From "abc", setting true keeps "abc",
          // and setting false clears it to null.
          if(value == (_name == null))
            _name = value ? this.name : null;
        }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}
      
      /// <summary>
      /// Null when nothing was assigned or none arrived on the wire, so readers must null-check
      /// before use.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBViewUserSimple _user = null;
      [ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewUserSimple user
      {
        get { return _user; }
        set { _user = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
