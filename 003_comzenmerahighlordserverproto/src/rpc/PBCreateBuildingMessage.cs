/*
 * Defines the protobuf-net contract for a create-building call as an envelope with four optional
 * parts. The call-specific request and response and the shared common request and response are
 * written under field numbers 1 to 4. The nested request carries eleven optional scalar fields,
 * each kept in a nullable backing field so that an unset value can be told apart from a zero one.
 * A getter returns the type's default when nothing is stored, and a matching Specified property
 * reports or clears presence. The nested response has no fields of its own. Each class keeps an
 * extension object so that unrecognised fields survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.zenmera.highlordserver.proto.rpc {
  /// <summary>
  /// The numbers in the ProtoMember attributes, not the property names, fix the wire layout, so
  /// renumbering a member breaks peers that still use the old number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PBCreateBuildingMessage")]
  [global::System.Serializable]
  public class PBCreateBuildingMessage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null part is not written, so one envelope type can carry only a request, only a response,
    /// or both, as the sender fills it in.
    /// </summary>
    private PBCreateBuildingMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateBuildingMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }

    /// <summary>
    /// Field 2 holds a type defined outside this file and is shared with the other call envelopes,
    /// which use the same four numbers.
    /// </summary>
    private com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }

    /// <summary>
    /// Field 3 is the response half, so a reply can reuse the same envelope class that the request
    /// arrived in.
    /// </summary>
    private PBCreateBuildingMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateBuildingMessage.PBResponse response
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

    /// <summary>
    /// This starts as null, and GetExtensionObject allocates storage only when createIfMissing is
    /// true. protobuf-net parks fields with unknown numbers there and writes them back on
    /// re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    [global::System.Serializable]
    public class PBRequest : global::ProtoBuf.IExtensible {
      /// <summary>
      /// When this is null, the key getter reports 0, so a caller must read keySpecified to tell an
      /// absent key from a key of 0.
      /// </summary>
      private long? _key;
      /// <summary>
      /// TwosComplement writes a plain varint, so a negative long takes ten bytes on the wire;
      /// switching to ZigZag would change the encoding that existing readers expect.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
          // This only acts when the requested state differs from the current one. For example,
          // with _key null, setting true stores the getter's 0; with _key 5, setting false clears
          // it to null; setting true while 5 is stored changes nothing.
          if (value == (_key == null))
            _key = value ? this.key : (long?)null;
        }
      }

      /// <summary>
      /// Assigning level, even to 0, makes the field present, because the setter stores a non-null
      /// value.
      /// </summary>
      private int? _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set
        {
          if (value == (_level == null))
            _level = value ? this.level : (int?)null;
        }
      }

      private int? _type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        set
        {
          if (value == (_type == null))
            _type = value ? this.type : (int?)null;
        }
      }

      /// <summary>
      /// FixedSize writes the float as four fixed bytes, and the Specified pattern below still
      /// allows it to be left out entirely.
      /// </summary>
      private float? _centX;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"centX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float centX
      {
        get { return _centX ?? default(float); }
        set { _centX = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool centXSpecified
      {
        get { return _centX != null; }
        set
        {
          // Turning presence on for an absent coordinate stores 0.0f, which is then written
          // explicitly rather than omitted.
          if (value == (_centX == null))
            _centX = value ? this.centX : (float?)null;
        }
      }

      private float? _centY;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"centY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float centY
      {
        get { return _centY ?? default(float); }
        set { _centY = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool centYSpecified
      {
        get { return _centY != null; }
        set
        {
          if (value == (_centY == null))
            _centY = value ? this.centY : (float?)null;
        }
      }

      private int? _status;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int status
      {
        get { return _status ?? default(int); }
        set { _status = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool statusSpecified
      {
        get { return _status != null; }
        set
        {
          if (value == (_status == null))
            _status = value ? this.status : (int?)null;
        }
      }

      private int? _productType;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"productType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productType
      {
        get { return _productType ?? default(int); }
        set { _productType = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productTypeSpecified
      {
        get { return _productType != null; }
        set
        {
          if (value == (_productType == null))
            _productType = value ? this.productType : (int?)null;
        }
      }

      private int? _productCount;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"productCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productCount
      {
        get { return _productCount ?? default(int); }
        set { _productCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productCountSpecified
      {
        get { return _productCount != null; }
        set
        {
          if (value == (_productCount == null))
            _productCount = value ? this.productCount : (int?)null;
        }
      }

      /// <summary>
      /// This is stored as a long, unlike the int timeLeft at field 10, so values beyond the int
      /// range are kept here without truncation.
      /// </summary>
      private long? _producedTime;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"producedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long producedTime
      {
        get { return _producedTime ?? default(long); }
        set { _producedTime = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool producedTimeSpecified
      {
        get { return _producedTime != null; }
        set
        {
          if (value == (_producedTime == null))
            _producedTime = value ? this.producedTime : (long?)null;
        }
      }

      private int? _timeLeft;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int timeLeft
      {
        get { return _timeLeft ?? default(int); }
        set { _timeLeft = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timeLeftSpecified
      {
        get { return _timeLeft != null; }
        set
        {
          if (value == (_timeLeft == null))
            _timeLeft = value ? this.timeLeft : (int?)null;
        }
      }

      /// <summary>
      /// For a bool, an absent field and false both read as false through the getter, so only
      /// can_stealSpecified tells them apart.
      /// </summary>
      private bool? _can_steal;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"can_steal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool can_steal
      {
        get { return _can_steal ?? default(bool); }
        set { _can_steal = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool can_stealSpecified
      {
        get { return _can_steal != null; }
        set
        {
          // Setting can_stealSpecified to true while the field is absent writes false, because the
          // getter supplies default(bool).
          if (value == (_can_steal == null))
            _can_steal = value ? this.can_steal : (bool?)null;
        }
      }

      /// <summary>
      /// This is separate from the envelope's own extension store, so unknown fields are kept at
      /// the nesting level where they were read.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With no members, this class holds only unrecognised fields in its extension object, but a
    /// non-null instance still marks field 3 as present in the envelope.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    [global::System.Serializable]
    public class PBResponse : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
  
}

#endregion
#pragma warning restore 1591, 0612, 3021
