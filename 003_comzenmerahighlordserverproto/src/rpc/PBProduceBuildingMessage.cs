/*
 * Models a batched RPC in protobuf-net: the request holds a list of building entries, each with an
 * optional long key and its own list of production and count pairs, and the response returns a
 * list of view-layer building objects. Data nests envelope to request to building to production,
 * and the serializer recurses through each level, writing repeated members as one tagged
 * sub-message per list element. The lists are read-only fields created empty with each object, so
 * callers fill them with Add rather than assigning a new list.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBProduceBuildingMessage")]
  public class PBProduceBuildingMessage : IExtensible
  {
    public PBProduceBuildingMessage() {}

    private PBProduceBuildingMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBProduceBuildingMessage.PBRequest request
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
    private PBProduceBuildingMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBProduceBuildingMessage.PBResponse response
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
    /// Its two optional ints are matched by tags 2 and 3, not by property order or name, so
    /// renaming a property leaves the wire format unchanged while changing a tag number breaks
    /// agreement with peers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBBuildingProduction")]
    public class PBBuildingProduction : IExtensible
    {
      public PBBuildingProduction() {}

      private int? _production;
      [ProtoMember(2, IsRequired = false, Name=@"production", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int production
      {
        get { return _production ?? default(int); }
        set { _production = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productionSpecified
      {
        get { return _production != null; }
        // Setting productionSpecified true on an unset entry records an explicit 0; clearing it
        // returns the field to null so it is not written.
        set { if (value == (_production == null)) _production = value ? this.production : (int?)null; }
      }
      private int? _productionCount;
      [ProtoMember(3, IsRequired = false, Name=@"productionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int productionCount
      {
        get { return _productionCount ?? default(int); }
        set { _productionCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool productionCountSpecified
      {
        get { return _productionCount != null; }
        set { if (value == (_productionCount == null)) _productionCount = value ? this.productionCount : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBProduceBuilding")]
    public class PBProduceBuilding : IExtensible
    {
      public PBProduceBuilding() {}

      /// <summary>
      /// An unset key and an assigned 0 both read as 0, but only the assigned one is written;
      /// keySpecified is the only way to tell them apart.
      /// </summary>
      private long? _key;
      [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_key == null)) _key = value ? this.key : (long?)null; }
      }
      /// <summary>
      /// Created once per instance and never replaced: on read, protobuf-net adds decoded elements
      /// into this existing list. An empty list writes nothing, so an entry with no productions
      /// reads back the same as one whose list was omitted.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBProduceBuildingMessage.PBBuildingProduction> _productions = new global::System.Collections.Generic.List<PBProduceBuildingMessage.PBBuildingProduction>();
      [ProtoMember(2, Name=@"productions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBProduceBuildingMessage.PBBuildingProduction> productions
      {
        get { return _productions; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// Each element is written as its own tag-1 sub-message, so list order is kept on the wire,
      /// and entries with the same key are not merged here.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBProduceBuildingMessage.PBProduceBuilding> _buildings = new global::System.Collections.Generic.List<PBProduceBuildingMessage.PBProduceBuilding>();
      [ProtoMember(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBProduceBuildingMessage.PBProduceBuilding> buildings
      {
        get { return _buildings; }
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
      /// Holds view-namespace building types rather than the request's PBProduceBuilding, so
      /// request and response entries are not interchangeable.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> _buildings = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding>();
      [ProtoMember(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings
      {
        get { return _buildings; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
