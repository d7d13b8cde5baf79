/*
 * Describes a PVP opponent as a protobuf message made of three optional sub-messages and an
 * optional grab-priority enum. The sub-messages use null to mean absent and carry no Specified
 * flag. The enum uses a nullable backing field, like the scalar members elsewhere.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewPVPOpponent")]
  public class PBViewPVPOpponent : IExtensible
  {
    public PBViewPVPOpponent() {}

    /// <summary>
    /// Null means absent and is not written, and DefaultValue(null) matches that. A decode leaves
    /// it null when field 1 is missing.
    /// </summary>
    private PBViewUserSimple _userSimple = null;
    [ProtoMember(1, IsRequired = false, Name=@"userSimple", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserSimple userSimple
    {
      get { return _userSimple; }
      set { _userSimple = value; }
    }
    private PBViewPVPSimple _pvpRank = null;
    [ProtoMember(2, IsRequired = false, Name=@"pvpRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewPVPSimple pvpRank
    {
      get { return _pvpRank; }
      set { _pvpRank = value; }
    }
    private PBViewUserHerosSimple _heros = null;
    [ProtoMember(3, IsRequired = false, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserHerosSimple heros
    {
      get { return _heros; }
      set { _heros = value; }
    }
    private PBViewPVPOpponent.PBGrabProb? _grabProb;
    [ProtoMember(4, IsRequired = false, Name=@"grabProb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PBViewPVPOpponent.PBGrabProb grabProb
    {
      // Falls back to NONE, whose wire value is 1, rather than to default(PBGrabProb), since the
      // enum defines no member with value 0.
      get { return _grabProb ?? PBViewPVPOpponent.PBGrabProb.NONE; }
      set { _grabProb = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grabProbSpecified
    {
      get { return _grabProb != null; }
      // Setting true while absent stores NONE, the getter's fallback. Setting false while present
      // clears it.
      set { if (value == (_grabProb == null)) _grabProb = value ? this.grabProb : (PBViewPVPOpponent.PBGrabProb?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Values start at 1, so a zero-initialised PBGrabProb is not one of the named members.
    /// </summary>
    [ProtoContract(Name=@"PBGrabProb")]
    public enum PBGrabProb
    {

      [ProtoEnum(Name=@"NONE", Value=1)]
      NONE = 1,

      [ProtoEnum(Name=@"PRIORITY1", Value=2)]
      PRIORITY1 = 2,

      [ProtoEnum(Name=@"PRIORITY2", Value=3)]
      PRIORITY2 = 3,

      [ProtoEnum(Name=@"PRIORITY3", Value=4)]
      PRIORITY3 = 4
    }
  }
}
