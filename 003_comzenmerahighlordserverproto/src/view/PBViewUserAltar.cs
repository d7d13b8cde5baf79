/*
 * Carries a user's altar state as a protobuf message: an optional sacrifice point count, a
 * repeated list of tech numbers and an optional hasTechs flag. Each optional value lives in a
 * nullable field, and the matching Specified property lets the serializer tell unset from zero.
 * The list is created once and filled in place. Unknown fields read from the wire are kept in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserAltar")]
  public class PBViewUserAltar : IExtensible
  {
    public PBViewUserAltar() {}

    /// <summary>
    /// Null means absent, and the getter then reports 0, so only sacrificePointSpecified can tell
    /// an unset point from a set 0.
    /// </summary>
    private int? _sacrificePoint;
    [ProtoMember(1, IsRequired = false, Name=@"sacrificePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sacrificePoint
    {
      get { return _sacrificePoint ?? default(int); }
      set { _sacrificePoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sacrificePointSpecified
    {
      get { return _sacrificePoint != null; }
      set { if (value == (_sacrificePoint == null)) _sacrificePoint = value ? this.sacrificePoint : (int?)null; }
    }
    /// <summary>
    /// Readonly and never null. Deserializing appends into this same list, and an empty list puts
    /// nothing on the wire, so absent and empty look the same by the list alone.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _techs = new global::System.Collections.Generic.List<int>();
    [ProtoMember(2, Name=@"techs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> techs
    {
      get { return _techs; }
    }
    private bool? _hasTechs;
    [ProtoMember(3, IsRequired = false, Name=@"hasTechs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasTechs
    {
      get { return _hasTechs ?? default(bool); }
      set { _hasTechs = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasTechsSpecified
    {
      get { return _hasTechs != null; }
      set { if (value == (_hasTechs == null)) _hasTechs = value ? this.hasTechs : (bool?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
