/*
 * Defines a protobuf-net message with two optional scalars and three repeated lists, mapped to
 * field numbers 1 to 5. Each optional scalar keeps a nullable backing field so an unset value can
 * be told apart from zero, and its paired Specified property reports or toggles that presence.
 * Unknown wire fields are kept through the IExtensible hook.
 */
namespace com.zenmera.highlordserver.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEquipSmelterConf")]
    public class PBEquipSmelterConf : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means the field was never set or read; the public getter then returns 0, so only
        /// qualityBaseSpecified shows presence.
        /// </summary>
        private int? _qualityBase;
        private double? _correctorFactor;
        /// <summary>
        /// The list fields are readonly and have no setters, so deserialization fills these same
        /// instances and callers must add or clear items rather than replace the lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _randomList = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<PBConfReward> _rouletteConfs = new global::System.Collections.Generic.List<PBConfReward>();
        private readonly global::System.Collections.Generic.List<double> _rouletteProbs = new global::System.Collections.Generic.List<double>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"qualityBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qualityBase
        {

            get { return _qualityBase ?? default(int); }
            set { _qualityBase = value; }

        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qualityBaseSpecified
        {

            get { return _qualityBase != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the default 0. Setting false clears it, so qualityBase = 5
            // followed by qualityBaseSpecified = false leaves the field null, and qualityBase then
            // reads 0.
            set { if (value == (_qualityBase == null)) _qualityBase = value ? this.qualityBase : (int?)null; }

        }


        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"correctorFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double correctorFactor
        {

            get { return _correctorFactor ?? default(double); }
            set { _correctorFactor = value; }

        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool correctorFactorSpecified
        {

            get { return _correctorFactor != null; }
            // Same toggle rule as qualityBaseSpecified, applied to correctorFactor.
            set { if (value == (_correctorFactor == null)) _correctorFactor = value ? this.correctorFactor : (double?)null; }

        }


        [global::ProtoBuf.ProtoMember(3, Name = @"randomList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> randomList
        {

            get { return _randomList; }

        }



        [global::ProtoBuf.ProtoMember(4, Name = @"rouletteConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBConfReward> rouletteConfs
        {

            get { return _rouletteConfs; }

        }



        [global::ProtoBuf.ProtoMember(5, Name = @"rouletteProbs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<double> rouletteProbs
        {

            get { return _rouletteProbs; }

        }



        /// <summary>
        /// Hands protobuf-net the slot for unrecognised fields; the extension object is created
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
