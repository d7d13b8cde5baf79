/*
 * Describes one localized mail text as a protobuf-net contract: a language code, title, content
 * and sender name, all optional strings. Each reads "" when unset, and its *Specified property
 * shows whether a value, even an empty one, was set and will be written.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.userconfigs
{
  [Serializable, ProtoContract(Name=@"PBMailLanguageConf")]
  public class PBMailLanguageConf : IExtensible
  {
    public PBMailLanguageConf() {}

    /// <summary>
    /// Nothing here validates or normalizes the code. Any string, including "", round-trips as it
    /// is.
    /// </summary>
    private string _languageCode;
    [ProtoMember(1, IsRequired = false, Name=@"languageCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string languageCode
    {
      get { return _languageCode ?? ""; }
      set { _languageCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool languageCodeSpecified
    {
      get { return _languageCode != null; }
      // true on an unset code stores "", so tag 1 is then written as an empty string. false
      // removes it from the output. In every other case the setter does nothing.
      set { if (value == (_languageCode == null)) _languageCode = value ? this.languageCode : null; }
    }
    private string _title;
    [ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title ?? ""; }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title == null)) _title = value ? this.title : null; }
    }
    private string _content;
    [ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content == null)) _content = value ? this.content : null; }
    }
    /// <summary>
    /// Like the other strings, an unset senderName reads "", so a missing sender and an empty one
    /// look the same without senderNameSpecified.
    /// </summary>
    private string _senderName;
    [ProtoMember(4, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string senderName
    {
      get { return _senderName ?? ""; }
      set { _senderName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool senderNameSpecified
    {
      get { return _senderName != null; }
      set { if (value == (_senderName == null)) _senderName = value ? this.senderName : null; }
    }
    /// <summary>
    /// Holds fields from the input that this class does not declare, so a read-then-write round
    /// trip keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
