/*
 * Defines the contract for a sync call inside the four-slot optional envelope used by the call
 * messages. The nested request declares no fields. The response returns an optional token string
 * and two optional 32-bit integers, leftCrossDayTime and serverTime. Each response field is
 * nullable or null-able behind a getter that substitutes a default, with a matching Specified
 * property that reports and toggles presence.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBSyncMessage")]
  public class PBSyncMessage : IExtensible
  {
    public PBSyncMessage() {}

    private PBSyncMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBSyncMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBSyncMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBSyncMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Declares no fields, so a sync request body serializes to nothing beyond any kept extension
    /// data.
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

      private string _token;
      [ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string token
      {
        // An absent token reads as an empty string, so use tokenSpecified to learn whether one was
        // sent.
        get { return _token ?? ""; }
        set { _token = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tokenSpecified
      {
        get { return _token != null; }
        set { if (value == (_token == null)) _token = value ? this.token : null; }
      }
      /// <summary>
      /// Null means absent. The getter then yields 0, which a caller cannot tell from a real 0
      /// without checking leftCrossDayTimeSpecified.
      /// </summary>
      private int? _leftCrossDayTime;
      [ProtoMember(2, IsRequired = false, Name=@"leftCrossDayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int leftCrossDayTime
      {
        get { return _leftCrossDayTime ?? default(int); }
        set { _leftCrossDayTime = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool leftCrossDayTimeSpecified
      {
        get { return _leftCrossDayTime != null; }
        // Acts only on a change of state. Setting it true on an unset field stores the getter's 0
        // so 0 is written, and setting it false restores null.
        set { if (value == (_leftCrossDayTime == null)) _leftCrossDayTime = value ? this.leftCrossDayTime : (int?)null; }
      }
      /// <summary>
      /// A 32-bit int written as a plain varint under TwosComplement. A negative value is
      /// sign-extended and takes ten bytes.
      /// </summary>
      private int? _serverTime;
      [ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int serverTime
      {
        get { return _serverTime ?? default(int); }
        set { _serverTime = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool serverTimeSpecified
      {
        get { return _serverTime != null; }
        // Same toggle rule as the other flags. For example, setting it true on an unset serverTime
        // stores 0 and marks it present, while setting it true again when it is already present
        // leaves the value alone.
        set { if (value == (_serverTime == null)) _serverTime = value ? this.serverTime : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
