/*
 * A protobuf-net message of four optional 32-bit ints under tags 1 to 4, used as an element of
 * PBViewUserTask's finishDatas list. Each value is kept nullable and read with 0 in its place when
 * absent. Its Specified property flags whether it is present, and protobuf-net checks that before
 * writing. Undeclared fields go to the extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUserTaskFinishData")]
  public class PBViewUserTaskFinishData : IExtensible
  {
    public PBViewUserTaskFinishData() {}

    /// <summary>
    /// An entry with no fields set serializes to zero bytes. Inside the parent list it still
    /// appears as an element, written as an empty length-delimited item.
    /// </summary>
    private int? _conditionType;
    [ProtoMember(1, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int conditionType
    {
      get { return _conditionType ?? default(int); }
      set { _conditionType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionTypeSpecified
    {
      get { return _conditionType != null; }
      set { if (value == (_conditionType == null)) _conditionType = value ? this.conditionType : (int?)null; }
    }
    private int? _condition1;
    [ProtoMember(2, IsRequired = false, Name=@"condition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition1
    {
      get { return _condition1 ?? default(int); }
      set { _condition1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition1Specified
    {
      get { return _condition1 != null; }
      set { if (value == (_condition1 == null)) _condition1 = value ? this.condition1 : (int?)null; }
    }
    private int? _condition2;
    [ProtoMember(3, IsRequired = false, Name=@"condition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition2
    {
      get { return _condition2 ?? default(int); }
      set { _condition2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition2Specified
    {
      get { return _condition2 != null; }
      set { if (value == (_condition2 == null)) _condition2 = value ? this.condition2 : (int?)null; }
    }
    /// <summary>
    /// finishCount = 0 still marks the field present, so it is written. Only finishCountSpecified =
    /// false or a fresh object leaves it out.
    /// </summary>
    private int? _finishCount;
    [ProtoMember(4, IsRequired = false, Name=@"finishCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finishCount
    {
      get { return _finishCount ?? default(int); }
      set { _finishCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finishCountSpecified
    {
      get { return _finishCount != null; }
      set { if (value == (_finishCount == null)) _finishCount = value ? this.finishCount : (int?)null; }
    }
    /// <summary>
    /// Stays null until protobuf-net meets an unknown tag while reading, or a caller asks with
    /// createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
