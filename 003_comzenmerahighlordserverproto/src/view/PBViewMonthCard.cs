/*
 * Carries one optional integer, surplusDays, as a protobuf message. Its presence is tracked by a
 * nullable field, and unknown wire fields are kept through the IExtensible extension slot.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewMonthCard")]
  public class PBViewMonthCard : IExtensible
  {
    public PBViewMonthCard() {}

    private int? _surplusDays;
    [ProtoMember(1, IsRequired = false, Name=@"surplusDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int surplusDays
    {
      get { return _surplusDays ?? default(int); }
      set { _surplusDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool surplusDaysSpecified
    {
      get { return _surplusDays != null; }
      // Acts only when the flag changes presence: true on an absent field stores 0, and false on a
      // present one clears it. Repeating the current state does nothing.
      set { if (value == (_surplusDays == null)) _surplusDays = value ? this.surplusDays : (int?)null; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
