/*
 * Defines a protobuf-net message with three packed integer lists and several optional scalars.
 * Each optional scalar sits in a nullable backing field, so "never set" stays distinct from a zero
 * or false value. Its public property reads the default when unset. Its paired Specified property
 * reports or toggles presence, which protobuf-net and XmlSerializer check before writing the
 * member.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace com.zenmera.highlordserver.proto.view
{

    [Serializable, ProtoContract(Name="PBViewInstance")]
    public  class PBViewInstance : IExtensible
    {
        /// <summary>
        /// The list has no setter, so deserialization appends into this same instance, and a reused
        /// object gathers entries unless cleared first. Packed format writes all elements under
        /// field 1 as one length-delimited block.
        /// </summary>
        private readonly List<int> _historyNew = new List<int>();
        [ProtoMember(1, Name=@"historyNew", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> historyNew
        {
            get { return _historyNew; }
        }
  
        private readonly List<int> _history = new List<int>();
        [ProtoMember(2, Name=@"history", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> history
        {
            get { return _history; }
        }
  
        /// <summary>
        /// Null here means field 3 is absent and is skipped on write.
        /// </summary>
        private int? _lastLevelId;
        [ProtoMember(3, IsRequired = false, Name=@"lastLevelId", DataFormat = DataFormat.TwosComplement)]
        public int lastLevelId
        {
            // Returns 0 when unset, so this getter alone cannot tell an absent value from an
            // explicit 0; check lastLevelIdSpecified for that.
            get { return _lastLevelId ?? default(int); }
            // Any assignment, including 0, marks the field present.
            set { _lastLevelId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool lastLevelIdSpecified
        {
            get { return _lastLevelId != null; }
            // Acts only when the requested state differs from the current one. Turning presence on
            // stores the current getter value (0 if unset), and turning it off resets the field to
            // null. For example, if the field is unset, setting this to true makes field 3
            // serialize as 0.
            set { if (value == (_lastLevelId == null)) _lastLevelId = value ? this.lastLevelId : (int?)null; }
        }
  
        private bool? _lastFinished;
        [ProtoMember(4, IsRequired = false, Name=@"lastFinished", DataFormat = DataFormat.Default)]
        public bool lastFinished
        {
            // Reads false when the field was never set.
            get { return _lastFinished ?? default(bool); }
            set { _lastFinished = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool lastFinishedSpecified
        {
            get { return _lastFinished != null; }
            // Uses the same toggle rule as lastLevelIdSpecified: true on an unset field stores
            // false and makes field 4 present.
            set { if (value == (_lastFinished == null)) _lastFinished = value ? this.lastFinished : (bool?)null; }
        }
  
        private bool? _hasStarData;
        [ProtoMember(5, IsRequired = false, Name=@"hasStarData", DataFormat = DataFormat.Default)]
        public bool hasStarData
        {
            get { return _hasStarData ?? default(bool); }
            set { _hasStarData = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool hasStarDataSpecified
        {
            get { return _hasStarData != null; }
            set { if (value == (_hasStarData == null)) _hasStarData = value ? this.hasStarData : (bool?)null; }
        }
  
        /// <summary>
        /// Like historyNew, this list is filled in place and written packed, here under field 6.
        /// </summary>
        private readonly List<int> _starData = new List<int>();
        [ProtoMember(6, Name=@"starData", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> starData
        {
            get { return _starData; }
        }
  
        private int? _sweepCoolDown;
        [ProtoMember(7, IsRequired = false, Name=@"sweepCoolDown", DataFormat = DataFormat.TwosComplement)]
        public int sweepCoolDown
        {
            get { return _sweepCoolDown ?? default(int); }
            set { _sweepCoolDown = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool sweepCoolDownSpecified
        {
            get { return _sweepCoolDown != null; }
            // Turning this off after a value was assigned drops field 7 from output, though the
            // getter then reads 0.
            set { if (value == (_sweepCoolDown == null)) _sweepCoolDown = value ? this.sweepCoolDown : (int?)null; }
        }
  
        private int? _lastEliteLevelId;
        [ProtoMember(8, IsRequired = false, Name=@"lastEliteLevelId", DataFormat = DataFormat.TwosComplement)]
        public int lastEliteLevelId
        {
            get { return _lastEliteLevelId ?? default(int); }
            set { _lastEliteLevelId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool lastEliteLevelIdSpecified
        {
            get { return _lastEliteLevelId != null; }
            set { if (value == (_lastEliteLevelId == null)) _lastEliteLevelId = value ? this.lastEliteLevelId : (int?)null; }
        }
  
        private bool? _lastEliteFinished;
        [ProtoMember(9, IsRequired = false, Name=@"lastEliteFinished", DataFormat = DataFormat.Default)]
        public bool lastEliteFinished
        {
            get { return _lastEliteFinished ?? default(bool); }
            set { _lastEliteFinished = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool lastEliteFinishedSpecified
        {
            get { return _lastEliteFinished != null; }
            set { if (value == (_lastEliteFinished == null)) _lastEliteFinished = value ? this.lastEliteFinished : (bool?)null; }
        }
        /// <summary>
        /// Holds fields this contract does not declare, so they survive a read and re-write; it is
        /// created lazily only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
