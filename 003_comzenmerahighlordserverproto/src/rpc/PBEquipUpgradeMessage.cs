/*
 * Defines the protobuf-net envelope for an equip upgrade exchange, with the usual four optional
 * slots at tags 1 to 4. The request side carries one optional long key, stored nullable so that an
 * absent key differs from 0. The response side returns a PBViewEquip under newEquip, defined in
 * the view namespace, and leaves it null when unset. Each class keeps its own extension object for
 * undeclared fields.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEquipUpgradeMessage")]
  public class PBEquipUpgradeMessage : IExtensible
  {
    public PBEquipUpgradeMessage() {}
    
    private PBEquipUpgradeMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipUpgradeMessage.PBRequest request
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
    private PBEquipUpgradeMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipUpgradeMessage.PBResponse response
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
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// It passes the private field by ref so the helper can store a newly created extension.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// A null key means tag 1 is omitted. The key getter returns 0 for both absent and explicit
      /// 0, so keySpecified is the only way to tell them apart.
      /// </summary>
      private long? _key;
      [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.TwosComplement)]
      public long key
      {
        get { return _key ?? default(long); }
        set { _key = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool keySpecified
      {
        get { return _key != null; }
        set 
        {
          // Toggles presence without changing a set value. From null, setting true stores 0. From
          // 42, setting true does nothing, while setting false resets to null.
          if(value == (_key == null))
            _key = value ? this.key : (long?)null;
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
      /// Null unless assigned. A null reference is skipped on write, so a reader gets null rather
      /// than an empty PBViewEquip.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBViewEquip _newEquip = null;
      [ProtoMember(1, IsRequired = false, Name=@"newEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBViewEquip newEquip
      {
        get { return _newEquip; }
        set { _newEquip = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
