/*
 * Carries one protobuf message with nineteen optional scalar fields and one repeated list of
 * PBConfReward entries, mapped to wire tags 1 to 20. Each optional value sits in a nullable
 * backing field, where null means the field is absent. The public property reads an absent field
 * as 0, false or an empty string, and any write marks the field present. A paired Specified
 * property reads and toggles that presence, and protobuf-net uses it to decide which fields to
 * write. Tags the contract does not know are kept in an extension object, so they survive a read
 * and a later write.
 */
namespace com.zenmera.highlordserver.proto.config {
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable lets .NET binary serialization copy the nullable backing fields as well, so an
    /// absent field stays absent and does not turn into a stored zero.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="PBVipConf")]
    public class PBVipConf : IExtensible {
        
        /// <summary>
        /// Null here means tag 1 was never read or set. This is how an absent value is told apart
        /// from an explicit 0, which the public getter cannot show.
        /// </summary>
        private System.Nullable<int> _vipLevel;
        
        private System.Nullable<int> _diamondCount;
        
        private System.Nullable<int> _goldenTouchCount;
        
        private System.Nullable<int> _drumstickCount;
        
        private System.Nullable<int> _rumCount;
        
        private System.Nullable<int> _mysteryShopCount;
        
        private System.Nullable<int> _goldBoxCount;
        
        private System.Nullable<int> _copperBoxCount;
        
        private System.Nullable<int> _lordTrialCount;
        
        private System.Nullable<int> _heroBattleCount;
        
        private System.Nullable<int> _airshipBattleCount;
        
        /// <summary>
        /// String fields use plain null for absence. Assigning an empty string through the setter
        /// marks the field present, and it is then written as a zero-length value.
        /// </summary>
        private string _giftBagName;
        
        private string _giftBagNameId;
        
        private System.Nullable<int> _giftBagPrice;
        
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds decoded entries to this
        /// instance. Reading a second message into the same object appends to it rather than
        /// replacing it.
        /// </summary>
        private readonly List<global::com.zenmera.highlordserver.proto.config.PBConfReward> _giftRewards = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
        
        private string _displayInfo;
        
        /// <summary>
        /// Bool fields follow the same nullable pattern as the ints. On the wire they are varints
        /// of 0 or 1.
        /// </summary>
        private System.Nullable<bool> _canSweepRepeatedly;
        
        private System.Nullable<int> _attackScrollCount;
        
        private System.Nullable<int> _xpCheeseCount;
        
        private System.Nullable<bool> _autoSkill;
        
        /// <summary>
        /// Starts as null, and protobuf-net fills it through GetExtensionObject only when unknown
        /// data must be stored.
        /// </summary>
        private IExtension extensionObject;
        
        /// <summary>
        /// Tag numbers identify fields in stored and transmitted data. Renumbering or reusing a tag
        /// would make older payloads decode into the wrong property. TwosComplement writes a plain
        /// varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="vipLevel", DataFormat=DataFormat.TwosComplement)]
        public int vipLevel {
            get {
                // An absent field reads as 0, so code reading this getter cannot tell an unset
                // level from a level set to zero. Check vipLevelSpecified for that.
                return ((int)(this._vipLevel ?? default(int)));
            }
            set {
                // Every assignment, even of 0, makes the field present, so setting a value to
                // clear it still causes the field to be serialized.
                this._vipLevel = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from emitting this flag as data, and Browsable(false)
        /// hides it in property grids. protobuf-net still reads it, by the Specified naming
        /// convention, as the condition for writing tag 1.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public bool vipLevelSpecified {
            get {
                return this._vipLevel != null;
            }
            set {
                // The condition holds only when the requested state differs from the current one:
                // true while the field is null, or false while it holds a value. A request that
                // matches the current state leaves a stored value untouched.
                if ((value == (this._vipLevel == null))) {
                    // Turning presence on reads the getter, which yields 0 while the field is
                    // null. So setting vipLevelSpecified = true on an unset field stores 0.
                    // Setting it to false after vipLevel = 5 stores null, and the getter then
                    // returns 0 again.
                    this._vipLevel = (value ? this.vipLevel : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Tags 2 to 11 repeat the tag-1 pattern: a varint int whose absence is kept in the
        /// nullable field and shown by the matching Specified flag.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="diamondCount", DataFormat=DataFormat.TwosComplement)]
        public int diamondCount {
            get {
                return ((int)(this._diamondCount ?? default(int)));
            }
            set {
                this._diamondCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool diamondCountSpecified {
            get {
                return this._diamondCount != null;
            }
            set {
                if ((value == (this._diamondCount == null))) {
                    this._diamondCount = (value ? this.diamondCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="goldenTouchCount", DataFormat=DataFormat.TwosComplement)]
        public int goldenTouchCount {
            get {
                return ((int)(this._goldenTouchCount ?? default(int)));
            }
            set {
                this._goldenTouchCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool goldenTouchCountSpecified {
            get {
                return this._goldenTouchCount != null;
            }
            set {
                if ((value == (this._goldenTouchCount == null))) {
                    this._goldenTouchCount = (value ? this.goldenTouchCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="drumstickCount", DataFormat=DataFormat.TwosComplement)]
        public int drumstickCount {
            get {
                return ((int)(this._drumstickCount ?? default(int)));
            }
            set {
                this._drumstickCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool drumstickCountSpecified {
            get {
                return this._drumstickCount != null;
            }
            set {
                if ((value == (this._drumstickCount == null))) {
                    this._drumstickCount = (value ? this.drumstickCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Setting rumCount to 0 is not the same as leaving it unset. The first writes tag 5 with
        /// value 0, and the second omits tag 5 entirely.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="rumCount", DataFormat=DataFormat.TwosComplement)]
        public int rumCount {
            get {
                return ((int)(this._rumCount ?? default(int)));
            }
            set {
                this._rumCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool rumCountSpecified {
            get {
                return this._rumCount != null;
            }
            set {
                if ((value == (this._rumCount == null))) {
                    this._rumCount = (value ? this.rumCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="mysteryShopCount", DataFormat=DataFormat.TwosComplement)]
        public int mysteryShopCount {
            get {
                return ((int)(this._mysteryShopCount ?? default(int)));
            }
            set {
                this._mysteryShopCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool mysteryShopCountSpecified {
            get {
                return this._mysteryShopCount != null;
            }
            set {
                if ((value == (this._mysteryShopCount == null))) {
                    this._mysteryShopCount = (value ? this.mysteryShopCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Reading a payload that lacks tag 7 leaves _goldBoxCount null, so goldBoxCountSpecified
        /// reports false after deserialization.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="goldBoxCount", DataFormat=DataFormat.TwosComplement)]
        public int goldBoxCount {
            get {
                return ((int)(this._goldBoxCount ?? default(int)));
            }
            set {
                this._goldBoxCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool goldBoxCountSpecified {
            get {
                return this._goldBoxCount != null;
            }
            set {
                if ((value == (this._goldBoxCount == null))) {
                    this._goldBoxCount = (value ? this.goldBoxCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(8, IsRequired=false, Name="copperBoxCount", DataFormat=DataFormat.TwosComplement)]
        public int copperBoxCount {
            get {
                return ((int)(this._copperBoxCount ?? default(int)));
            }
            set {
                this._copperBoxCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool copperBoxCountSpecified {
            get {
                return this._copperBoxCount != null;
            }
            set {
                if ((value == (this._copperBoxCount == null))) {
                    this._copperBoxCount = (value ? this.copperBoxCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// If a payload repeats tag 9, protobuf-net keeps the last value read, following normal
        /// protobuf handling of scalar fields.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="lordTrialCount", DataFormat=DataFormat.TwosComplement)]
        public int lordTrialCount {
            get {
                return ((int)(this._lordTrialCount ?? default(int)));
            }
            set {
                this._lordTrialCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool lordTrialCountSpecified {
            get {
                return this._lordTrialCount != null;
            }
            set {
                if ((value == (this._lordTrialCount == null))) {
                    this._lordTrialCount = (value ? this.lordTrialCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(10, IsRequired=false, Name="heroBattleCount", DataFormat=DataFormat.TwosComplement)]
        public int heroBattleCount {
            get {
                return ((int)(this._heroBattleCount ?? default(int)));
            }
            set {
                this._heroBattleCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool heroBattleCountSpecified {
            get {
                return this._heroBattleCount != null;
            }
            set {
                if ((value == (this._heroBattleCount == null))) {
                    this._heroBattleCount = (value ? this.heroBattleCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(11, IsRequired=false, Name="airshipBattleCount", DataFormat=DataFormat.TwosComplement)]
        public int airshipBattleCount {
            get {
                return ((int)(this._airshipBattleCount ?? default(int)));
            }
            set {
                this._airshipBattleCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool airshipBattleCountSpecified {
            get {
                return this._airshipBattleCount != null;
            }
            set {
                if ((value == (this._airshipBattleCount == null))) {
                    this._airshipBattleCount = (value ? this.airshipBattleCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Tags 12, 13 and 16 are length-delimited strings. DataFormat.Default writes them as UTF-8
        /// bytes.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="giftBagName", DataFormat=DataFormat.Default)]
        public string giftBagName {
            get {
                // Because of the fallback here, callers never get null from this getter, even
                // though null is stored for an absent name.
                return this._giftBagName ?? "";
            }
            set {
                this._giftBagName = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool giftBagNameSpecified {
            get {
                return this._giftBagName != null;
            }
            set {
                // Turning presence on for an unset name stores the empty string returned by the
                // getter, so the field is then written with zero length.
                if ((value == (this._giftBagName == null))) {
                    this._giftBagName = (value ? this.giftBagName : ((string)(null)));
                }
            }
        }
        
        [ProtoMember(13, IsRequired=false, Name="giftBagNameId", DataFormat=DataFormat.Default)]
        public string giftBagNameId {
            get {
                return this._giftBagNameId ?? "";
            }
            set {
                this._giftBagNameId = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool giftBagNameIdSpecified {
            get {
                return this._giftBagNameId != null;
            }
            set {
                if ((value == (this._giftBagNameId == null))) {
                    this._giftBagNameId = (value ? this.giftBagNameId : ((string)(null)));
                }
            }
        }
        
        /// <summary>
        /// The price reads the same as the counters: 0 when absent, and any assignment makes tag 14
        /// present.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name="giftBagPrice", DataFormat=DataFormat.TwosComplement)]
        public int giftBagPrice {
            get {
                return ((int)(this._giftBagPrice ?? default(int)));
            }
            set {
                this._giftBagPrice = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool giftBagPriceSpecified {
            get {
                return this._giftBagPrice != null;
            }
            set {
                if ((value == (this._giftBagPrice == null))) {
                    this._giftBagPrice = (value ? this.giftBagPrice : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// This is a repeated field with no IsRequired setting and no Specified flag. An empty list
        /// writes no tag-15 entries, and each PBConfReward is written as a separate nested message.
        /// </summary>
        [ProtoMember(15, Name="giftRewards", DataFormat=DataFormat.Default)]
        public List<global::com.zenmera.highlordserver.proto.config.PBConfReward> giftRewards {
            get {
                // Callers change the contents in place, for example with Add or Clear, because no
                // setter exists to swap in a new list.
                return this._giftRewards;
            }
        }
        
        /// <summary>
        /// Assigning null through this setter is the same as clearing displayInfoSpecified: tag 16
        /// is omitted on the next write.
        /// </summary>
        [ProtoMember(16, IsRequired=false, Name="displayInfo", DataFormat=DataFormat.Default)]
        public string displayInfo {
            get {
                return this._displayInfo ?? "";
            }
            set {
                this._displayInfo = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool displayInfoSpecified {
            get {
                return this._displayInfo != null;
            }
            set {
                if ((value == (this._displayInfo == null))) {
                    this._displayInfo = (value ? this.displayInfo : ((string)(null)));
                }
            }
        }
        
        /// <summary>
        /// An unset flag reads as false, the same as an explicit false, but only the explicit false
        /// is written as tag 17.
        /// </summary>
        [ProtoMember(17, IsRequired=false, Name="canSweepRepeatedly", DataFormat=DataFormat.Default)]
        public bool canSweepRepeatedly {
            get {
                return ((bool)(this._canSweepRepeatedly ?? default(bool)));
            }
            set {
                this._canSweepRepeatedly = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool canSweepRepeatedlySpecified {
            get {
                return this._canSweepRepeatedly != null;
            }
            set {
                // Turning presence on while null stores false, because the getter returns
                // default(bool) for an absent field.
                if ((value == (this._canSweepRepeatedly == null))) {
                    this._canSweepRepeatedly = (value ? this.canSweepRepeatedly : ((System.Nullable<bool>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Tags 18 and 19 follow tag 1: varint ints, with absence recorded by a null backing field.
        /// </summary>
        [ProtoMember(18, IsRequired=false, Name="attackScrollCount", DataFormat=DataFormat.TwosComplement)]
        public int attackScrollCount {
            get {
                return ((int)(this._attackScrollCount ?? default(int)));
            }
            set {
                this._attackScrollCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool attackScrollCountSpecified {
            get {
                return this._attackScrollCount != null;
            }
            set {
                if ((value == (this._attackScrollCount == null))) {
                    this._attackScrollCount = (value ? this.attackScrollCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        [ProtoMember(19, IsRequired=false, Name="xpCheeseCount", DataFormat=DataFormat.TwosComplement)]
        public int xpCheeseCount {
            get {
                return ((int)(this._xpCheeseCount ?? default(int)));
            }
            set {
                this._xpCheeseCount = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool xpCheeseCountSpecified {
            get {
                return this._xpCheeseCount != null;
            }
            set {
                if ((value == (this._xpCheeseCount == null))) {
                    this._xpCheeseCount = (value ? this.xpCheeseCount : ((System.Nullable<int>)(null)));
                }
            }
        }
        
        /// <summary>
        /// autoSkill is a bool with tag 20, so an explicit false is written and an unset value is
        /// not.
        /// </summary>
        [ProtoMember(20, IsRequired=false, Name="autoSkill", DataFormat=DataFormat.Default)]
        public bool autoSkill {
            get {
                return ((bool)(this._autoSkill ?? default(bool)));
            }
            set {
                this._autoSkill = value;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool autoSkillSpecified {
            get {
                return this._autoSkill != null;
            }
            set {
                if ((value == (this._autoSkill == null))) {
                    // Clearing the flag stores null, so the field is dropped from the next
                    // serialization, while the getter keeps returning false.
                    this._autoSkill = (value ? this.autoSkill : ((System.Nullable<bool>)(null)));
                }
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so the method appears only through IExtensible, the interface
        /// protobuf-net calls to store and read back tags that have no ProtoMember here.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            // The ref argument lets the Extensible helper create and store an extension in
            // extensionObject when createIfMissing is true. When it is false and nothing is stored
            // yet, the field stays null and no extension object is created.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
