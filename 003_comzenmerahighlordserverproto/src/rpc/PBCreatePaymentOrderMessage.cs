/*
 * Defines the protobuf-net contract for a payment-order call using the same four-part envelope as
 * the other calls: a call-specific request and response and a shared common request and response
 * under fields 1 to 4. The request carries an int gid and a string channel, and the response
 * returns an orderId string. Optional fields keep a nullable backing value, so presence and value
 * are separate: getters fall back to 0 or an empty string, and the Specified properties report or
 * clear presence.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::ProtoBuf.ProtoContract(Name=@"PBCreatePaymentOrderMessage")]
  [global::System.Serializable]
  public class PBCreatePaymentOrderMessage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Leaving this null omits field 1, so a reply can travel in the same class with only response
    /// set.
    /// </summary>
    private PBCreatePaymentOrderMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreatePaymentOrderMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    private PBCreatePaymentOrderMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreatePaymentOrderMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }

    private com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    [global::System.Serializable]
    public class PBRequest : global::ProtoBuf.IExtensible {
      /// <summary>
      /// When this is null, the getter reports 0, so a gid of 0 sent on purpose can only be told
      /// apart through gidSpecified.
      /// </summary>
      private int? _gid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int gid
      {
        get { return _gid ?? default(int); }
        set { _gid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gidSpecified
      {
        get { return _gid != null; }
        set
        {
          if (value == (_gid == null))
            _gid = value ? this.gid : (int?)null;
        }
      }

      /// <summary>
      /// A string already has null as its absent state, so no nullable wrapper is needed; null
      /// means absent and any other value, even an empty one, means present.
      /// </summary>
      private string _channel;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string channel
      {
        // The getter returns an empty string instead of null, which lets callers use it without a
        // null check but hides whether the field was sent.
        get { return _channel ?? @""; }
        set { _channel = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool channelSpecified
      {
        get { return _channel != null; }
        set
        {
          // Setting presence on for an absent channel stores the empty string, so the field is
          // then written with zero length rather than left out.
          if (value == (_channel == null))
            _channel = value ? this.channel : (string)null;
        }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The response has a single string field numbered 1; its numbering is independent of the
    /// request's fields because each nested class is its own message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    [global::System.Serializable]
    public class PBResponse : global::ProtoBuf.IExtensible {
      private string _orderId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string orderId
      {
        get { return _orderId ?? @""; }
        set { _orderId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool orderIdSpecified
      {
        // protobuf-net reads this to decide whether to write orderId, so an explicitly assigned
        // empty string is still sent.
        get { return _orderId != null; }
        set
        {
          if (value == (_orderId == null))
            _orderId = value ? this.orderId : (string)null;
        }
      }

      /// <summary>
      /// Fields sent by a peer that this class does not know are kept here, so passing the response
      /// on does not drop them.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
  
}

#endregion
#pragma warning restore 1591, 0612, 3021
