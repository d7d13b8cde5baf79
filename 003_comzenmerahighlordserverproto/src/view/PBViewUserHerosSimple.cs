using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserHerosSimple")]
  public class PBViewUserHerosSimple : IExtensible
  {
    public PBViewUserHerosSimple() {}

    private long? _uid;
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long uid
    {
      get { return _uid ?? default(long); }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uidSpecified
    {
      get { return _uid != null; }
      set { if (value == (_uid == null)) _uid = value ? this.uid : (long?)null; }
    }
    /// <summary>
    /// DataFormat.Default writes each hero as its own length-delimited nested message under tag 2.
    /// The list is never null and is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHeroSimple> _heros = new global::System.Collections.Generic.List<PBViewHeroSimple>();
    [ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroSimple> heros
    {
      get { return _heros; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
