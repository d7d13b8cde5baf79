/*
 * Carries a battle outcome as a protobuf-net message: a required win flag for the left side, one
 * repeated integer list of dead warriors for each side, and an optional rookie-protect flag whose
 * presence is tracked apart from its value. Fields that arrive on the wire with tags this class
 * does not declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBBattleSummaryMessage")]
  public class PBBattleSummaryMessage : IExtensible
  {
    public PBBattleSummaryMessage() {}

    private bool _leftWin;
    /// <summary>
    /// IsRequired means the flag is written on every serialize, even when false, so a reader never
    /// sees it as absent; that is why it has no Specified partner.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"leftWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool leftWin
    {
      get { return _leftWin; }
      set { _leftWin = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _leftWarriorDead = new global::System.Collections.Generic.List<int>();
    [ProtoMember(2, Name=@"leftWarriorDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> leftWarriorDead
    {
      get { return _leftWarriorDead; }
    }
    private readonly global::System.Collections.Generic.List<int> _rightWarriorDead = new global::System.Collections.Generic.List<int>();
    [ProtoMember(3, Name=@"rightWarriorDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rightWarriorDead
    {
      get { return _rightWarriorDead; }
    }
    private bool? _rookieProtect;
    [ProtoMember(4, IsRequired = false, Name=@"rookieProtect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool rookieProtect
    {
      get { return _rookieProtect ?? default(bool); }
      set { _rookieProtect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rookieProtectSpecified
    {
      get { return _rookieProtect != null; }
      // The assignment runs only when asked to change presence: true on an unset field stores
      // false, false on a set field clears it to null, and repeating a call does nothing.
      set { if (value == (_rookieProtect == null)) _rookieProtect = value ? this.rookieProtect : (bool?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
