/*
 * A protobuf-net message holding float settings for power ranking: nine optional single values and
 * two repeated lists, tagged 1 to 11, all marked FixedSize so each float is a 4-byte value on the
 * wire. Each optional value sits in a nullable backing field, so "not set" stays distinct from 0.
 * The public getter reports 0 when a value is unset, and the paired Specified property lets
 * serializers and callers test or clear its presence. The lists are read-only references that
 * deserialization fills in place. Fields the type does not declare are kept in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.zenmera.highlordserver.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBPowerRankConf")]
  public class PBPowerRankConf : global::ProtoBuf.IExtensible
  {
    public PBPowerRankConf() {}
    
    /// <summary>
    /// Null means the value was absent from the input or never assigned; any assignment, even 0,
    /// makes it present and so it is written out.
    /// </summary>
    private float? _userLvF = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userLvF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float userLvF
    {
      // Returns 0 when unset, so this getter alone cannot tell an absent value from an explicit 0;
      // check userLvFSpecified for that.
      get { return _userLvF ?? default(float); }
      set { _userLvF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userLvFSpecified
    {
      get { return _userLvF != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's 0 and makes it present, and setting false clears it to null. A
      // matching request keeps the value, so after userLvF = 2.5, setting userLvFSpecified = true
      // leaves 2.5.
      set { if (value == (_userLvF == null)) _userLvF = value ? this.userLvF : (float?)null; }
    }
    
    private float? _heroBase = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroBase", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float heroBase
    {
      get { return _heroBase ?? default(float); }
      set { _heroBase = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroBaseSpecified
    {
      get { return _heroBase != null; }
      set { if (value == (_heroBase == null)) _heroBase = value ? this.heroBase : (float?)null; }
    }
    
    private float? _heroLvF = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroLvF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float heroLvF
    {
      get { return _heroLvF ?? default(float); }
      set { _heroLvF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroLvFSpecified
    {
      get { return _heroLvF != null; }
      set { if (value == (_heroLvF == null)) _heroLvF = value ? this.heroLvF : (float?)null; }
    }
    
    private float? _equipQualityF = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equipQualityF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float equipQualityF
    {
      get { return _equipQualityF ?? default(float); }
      set { _equipQualityF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipQualityFSpecified
    {
      get { return _equipQualityF != null; }
      set { if (value == (_equipQualityF == null)) _equipQualityF = value ? this.equipQualityF : (float?)null; }
    }
    
    private float? _equipLvF = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equipLvF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float equipLvF
    {
      get { return _equipLvF ?? default(float); }
      set { _equipLvF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipLvFSpecified
    {
      get { return _equipLvF != null; }
      set { if (value == (_equipLvF == null)) _equipLvF = value ? this.equipLvF : (float?)null; }
    }
    
    private float? _starGradeF = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"starGradeF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float starGradeF
    {
      get { return _starGradeF ?? default(float); }
      set { _starGradeF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starGradeFSpecified
    {
      get { return _starGradeF != null; }
      set { if (value == (_starGradeF == null)) _starGradeF = value ? this.starGradeF : (float?)null; }
    }
    
    /// <summary>
    /// Never null and cannot be replaced; decoded tag-7 elements are appended to this same list, so
    /// callers add to or clear it instead of assigning a new one. A missing field leaves it empty.
    /// </summary>
    private readonly List<float> _skillF = new List<float>();
    [global::ProtoBuf.ProtoMember(7, Name=@"skillF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public List<float> skillF
    {
      get { return _skillF; }
    }    

    /// <summary>
    /// Tag 8 follows the repeated tag 7. Field numbers, not declaration order, identify values on
    /// the wire, so changing them would misread data stored with the old numbers.
    /// </summary>
    private float? _gemF = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gemF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float gemF
    {
      get { return _gemF ?? default(float); }
      set { _gemF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gemFSpecified
    {
      get { return _gemF != null; }
      set { if (value == (_gemF == null)) _gemF = value ? this.gemF : (float?)null; }
    }
    
    private float? _artQualityF = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"artQualityF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float artQualityF
    {
      get { return _artQualityF ?? default(float); }
      set { _artQualityF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool artQualityFSpecified
    {
      get { return _artQualityF != null; }
      set { if (value == (_artQualityF == null)) _artQualityF = value ? this.artQualityF : (float?)null; }
    }
    
    private float? _artLvF = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"artLvF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float artLvF
    {
      get { return _artLvF ?? default(float); }
      set { _artLvF = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool artLvFSpecified
    {
      get { return _artLvF != null; }
      set { if (value == (_artLvF == null)) _artLvF = value ? this.artLvF : (float?)null; }
    }
    
    /// <summary>
    /// Like skillF, a fixed list filled in place by deserialization; it is empty when tag 11 is
    /// absent.
    /// </summary>
    private readonly List<float> _compositeF = new List<float>();
    [global::ProtoBuf.ProtoMember(11, Name=@"compositeF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public List<float> compositeF
    {
      get { return _compositeF; }
    }

    /// <summary>
    /// Starts null and holds unrecognized fields met while reading, so they can be written back out
    /// on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can return null when nothing is stored; with true it creates
    /// and stores the object in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
