/*
 * Describes one priced entry as a protobuf-net contract: integer gid, type and three integer
 * amounts, two single-precision prices, and string item id, name id and icon. Every member has a
 * nullable backing field, so only the values that were set reach the wire. Unset ones read as 0,
 * 0f or "", and the *Specified properties show which were set. Tag 6 is skipped, going from 5 to
 * 7, and tags rather than declaration order identify fields.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.userconfigs
{
  [Serializable, ProtoContract(Name=@"PBMojoPriceConf")]
  public class PBMojoPriceConf : IExtensible
  {
    public PBMojoPriceConf() {}

    /// <summary>
    /// Unset reads 0, so an entry without a gid cannot be told from gid 0 except through
    /// gidSpecified.
    /// </summary>
    private int? _gid;
    [ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
    }
    private int? _type;
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
    }
    /// <summary>
    /// The item id is a string, not an integer like gid, so it is compared as text; "7" and "07"
    /// are different values.
    /// </summary>
    private string _itemId;
    [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemId
    {
      get { return _itemId ?? ""; }
      set { _itemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemIdSpecified
    {
      get { return _itemId != null; }
      set { if (value == (_itemId == null)) _itemId = value ? this.itemId : null; }
    }
    /// <summary>
    /// mojo, firstTimeMojo and eachTimeMojo are separate varints. Nothing in this class relates
    /// them or picks which one applies to a given purchase.
    /// </summary>
    private int? _mojo;
    [ProtoMember(4, IsRequired = false, Name=@"mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mojo
    {
      get { return _mojo ?? default(int); }
      set { _mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mojoSpecified
    {
      get { return _mojo != null; }
      set { if (value == (_mojo == null)) _mojo = value ? this.mojo : (int?)null; }
    }
    private int? _firstTimeMojo;
    [ProtoMember(5, IsRequired = false, Name=@"firstTimeMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int firstTimeMojo
    {
      get { return _firstTimeMojo ?? default(int); }
      set { _firstTimeMojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool firstTimeMojoSpecified
    {
      get { return _firstTimeMojo != null; }
      set { if (value == (_firstTimeMojo == null)) _firstTimeMojo = value ? this.firstTimeMojo : (int?)null; }
    }
    /// <summary>
    /// Tag 7. Keeping the number is what lets existing encoded data still decode into this member.
    /// </summary>
    private int? _eachTimeMojo;
    [ProtoMember(7, IsRequired = false, Name=@"eachTimeMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eachTimeMojo
    {
      get { return _eachTimeMojo ?? default(int); }
      set { _eachTimeMojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eachTimeMojoSpecified
    {
      get { return _eachTimeMojo != null; }
      set { if (value == (_eachTimeMojo == null)) _eachTimeMojo = value ? this.eachTimeMojo : (int?)null; }
    }
    /// <summary>
    /// FixedSize writes the float as exactly four bytes. Single precision is approximate: 0.99 is
    /// stored as about 0.99000001, so compare prices with a tolerance or round before display.
    /// </summary>
    private float? _usdPrice;
    [ProtoMember(8, IsRequired = false, Name=@"usdPrice", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float usdPrice
    {
      get { return _usdPrice ?? default(float); }
      set { _usdPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool usdPriceSpecified
    {
      get { return _usdPrice != null; }
      set { if (value == (_usdPrice == null)) _usdPrice = value ? this.usdPrice : (float?)null; }
    }
    /// <summary>
    /// Same four-byte float encoding as usdPrice. Each price is optional on its own, so one may be
    /// set without the other, and an unset one reads 0.
    /// </summary>
    private float? _rmbPrice;
    [ProtoMember(9, IsRequired = false, Name=@"rmbPrice", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rmbPrice
    {
      get { return _rmbPrice ?? default(float); }
      set { _rmbPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rmbPriceSpecified
    {
      get { return _rmbPrice != null; }
      set { if (value == (_rmbPrice == null)) _rmbPrice = value ? this.rmbPrice : (float?)null; }
    }
    /// <summary>
    /// Both nameId and icon read "" when unset. Check nameIdSpecified or iconSpecified before
    /// treating "" as a real value.
    /// </summary>
    private string _nameId;
    [ProtoMember(10, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nameId
    {
      get { return _nameId ?? ""; }
      set { _nameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameIdSpecified
    {
      get { return _nameId != null; }
      set { if (value == (_nameId == null)) _nameId = value ? this.nameId : null; }
    }
    private string _icon;
    [ProtoMember(11, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : null; }
    }
    /// <summary>
    /// Unrecognized fields from the input are kept here and written back when serializing.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
