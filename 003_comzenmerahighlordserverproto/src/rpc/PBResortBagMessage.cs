/*
 * Wraps the bag-resort call: the request optionally names a Category, and the response is empty.
 * Category is a proto enum with members None = 1 and Equipment = 2, so no member has the value 0.
 * The request getter therefore falls back to None rather than default(Category). The four envelope
 * slots follow the same optional, null-means-absent rule as the other message classes.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBResortBagMessage")]
  public class PBResortBagMessage : IExtensible
  {
    public PBResortBagMessage() {}

    private PBResortBagMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBResortBagMessage.PBRequest request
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
    private PBResortBagMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBResortBagMessage.PBResponse response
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
    /// ProtoEnum values are the numbers sent on the wire, so renumbering a member changes what
    /// peers decode.
    /// </summary>
    [ProtoContract(Name=@"Category")]
    public enum Category
    {

      [ProtoEnum(Name=@"None", Value=1)]
      None = 1,

      [ProtoEnum(Name=@"Equipment", Value=2)]
      Equipment = 2
    }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      private PBResortBagMessage.Category? _category;
      /// <summary>
      /// TwosComplement on an enum sends its number as a plain varint, e.g. Equipment as 2.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBResortBagMessage.Category category
      {
        // Unset reads as None, so an omitted category and an explicit None look the same here;
        // categorySpecified tells them apart.
        get { return _category ?? PBResortBagMessage.Category.None; }
        set { _category = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool categorySpecified
      {
        get { return _category != null; }
        // True on an unset field stores None, so tag 1 is written with value 1; false clears it.
        // Nothing changes when the field is already in the requested state.
        set { if (value == (_category == null)) _category = value ? this.category : (PBResortBagMessage.Category?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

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
