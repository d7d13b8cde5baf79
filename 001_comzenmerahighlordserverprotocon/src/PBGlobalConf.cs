/*
 * Holds a flat set of optional configuration values that protobuf-net reads from and writes to the
 * protocol buffer wire format, one property per field tag. Almost every scalar sits in a nullable
 * backing field, so the class can tell a value that was never set from one set to zero, false or
 * empty. The public property hides that difference by returning the type's default, while a paired
 * Specified property reports presence and can switch it on or off. One repeated integer field
 * lives in a readonly list, and an extension slot keeps fields whose tags match no property here.
 */
namespace com.zenmera.highlordserver.proto.config {
    /// <summary>
    /// ProtoContract marks the type for protobuf-net. On the wire, fields are matched by tag number
    /// alone, so renaming a property does not break data that was already written, but giving an
    /// existing tag a new meaning does. Serializable lets .NET runtime serialization walk the
    /// private fields, including the nullable ones.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGlobalConf")]
    public class PBGlobalConf : global::ProtoBuf.IExtensible {
        /// <summary>
        /// When an instance is built through this constructor, every nullable starts as null. A
        /// fresh object therefore reports every field as unspecified, and each getter returns 0,
        /// false or an empty string.
        /// </summary>
        public PBGlobalConf() {}

        /// <summary>
        /// Null means tag 1 was missing from the input or was never assigned. The property below
        /// reports 0 in that case, so only goldExchangeSpecified can tell a missing value from a
        /// zero one.
        /// </summary>
        private int? _goldExchange;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. The key byte for tag 1 is 0x08. The
        /// value then takes 1 byte for 0 to 127 and 2 bytes for 300 (0xAC 0x02). Any negative value
        /// takes 10 bytes, because it is sign-extended to 64 bits before encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goldExchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldExchange {
            // Returns 0 when the field is unset, so a caller that compares this getter against 0
            // cannot detect absence.
            get { return _goldExchange ?? default(int); }
            // Any assignment, including 0, makes the field present, so it is written on the next
            // serialize. Assigning through this setter can never clear the field; that takes
            // goldExchangeSpecified = false.
            set { _goldExchange = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the presence flag out of XML output, and Browsable(false) hides it from
        /// property grids. XmlSerializer and protobuf-net both still look for a member named after
        /// the field plus Specified to decide whether the field itself is written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldExchangeSpecified {
            // True exactly when the backing field holds a value, whatever that value is, including
            // 0.
            get { return _goldExchange != null; }
            // The setter acts only when the request differs from the current presence, because
            // value == (field == null) is true just for "true while absent" and "false while
            // present". Absent plus true stores this.goldExchange, which reads as 0, so the field
            // becomes present with 0. A present 5 plus false clears it to null. A present 5 plus
            // true, or absent plus false, changes nothing, so an existing value is never
            // overwritten.
            set { if (value == (_goldExchange == null)) _goldExchange = value ? this.goldExchange : (int?)null; }
        }
        /// <summary>
        /// Tag 2 follows the same absent-versus-zero rules as tag 1. Its key byte is 0x10, which is
        /// 2 shifted left three bits with wire type 0.
        /// </summary>
        private int? _mojoExchange;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mojoExchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mojoExchange {
            get { return _mojoExchange ?? default(int); }
            set { _mojoExchange = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mojoExchangeSpecified {
            get { return _mojoExchange != null; }
            // Setting this to true on an object that already holds, say, 40 keeps 40. Only the
            // absent case gets filled with 0.
            set { if (value == (_mojoExchange == null)) _mojoExchange = value ? this.mojoExchange : (int?)null; }
        }
        /// <summary>
        /// The next tag used is 7, not 3. Protobuf matches fields by number, so gaps are legal and
        /// declaration order does not change the encoding. The key byte for tag 7 is 0x38.
        /// </summary>
        private int? _goldExchangeContribution;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goldExchangeContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldExchangeContribution {
            get { return _goldExchangeContribution ?? default(int); }
            set { _goldExchangeContribution = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldExchangeContributionSpecified {
            get { return _goldExchangeContribution != null; }
            // Setting this to false on an object read with tag 7 present drops the stored value. A
            // later serialize then leaves tag 7 out entirely rather than writing 0.
            set { if (value == (_goldExchangeContribution == null)) _goldExchangeContribution = value ? this.goldExchangeContribution : (int?)null; }
        }
        /// <summary>
        /// Tag 8 encodes its key as 0x40. Like every int here, it accepts any value without a range
        /// check.
        /// </summary>
        private int? _mojoExchangeContribution;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mojoExchangeContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mojoExchangeContribution {
            get { return _mojoExchangeContribution ?? default(int); }
            set { _mojoExchangeContribution = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mojoExchangeContributionSpecified {
            get { return _mojoExchangeContribution != null; }
            set { if (value == (_mojoExchangeContribution == null)) _mojoExchangeContribution = value ? this.mojoExchangeContribution : (int?)null; }
        }
        /// <summary>
        /// Tag 9, key byte 0x48. When input is merged into an existing instance, a present tag 9
        /// overwrites this field, while a missing one leaves the earlier value and its presence as
        /// they were.
        /// </summary>
        private int? _pvpLevel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pvpLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpLevel {
            get { return _pvpLevel ?? default(int); }
            set { _pvpLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpLevelSpecified {
            get { return _pvpLevel != null; }
            set { if (value == (_pvpLevel == null)) _pvpLevel = value ? this.pvpLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 10 behaves the same way. A value read once survives later merges that lack the tag,
        /// so reusing an instance for several reads can carry stale values forward.
        /// </summary>
        private int? _pvpStamina;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvpStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpStamina {
            get { return _pvpStamina ?? default(int); }
            set { _pvpStamina = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpStaminaSpecified {
            get { return _pvpStamina != null; }
            set { if (value == (_pvpStamina == null)) _pvpStamina = value ? this.pvpStamina : (int?)null; }
        }
        /// <summary>
        /// pvpHighScore and pvpLowScore are independent fields. Nothing in the class checks that
        /// one is above the other, so any ordering between them must be enforced by the code that
        /// fills or reads them.
        /// </summary>
        private int? _pvpHighScore;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"pvpHighScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpHighScore {
            get { return _pvpHighScore ?? default(int); }
            set { _pvpHighScore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpHighScoreSpecified {
            get { return _pvpHighScore != null; }
            set { if (value == (_pvpHighScore == null)) _pvpHighScore = value ? this.pvpHighScore : (int?)null; }
        }
        /// <summary>
        /// Tag 12 is stored as given, even if it exceeds pvpHighScore or is negative. A negative
        /// value costs 10 bytes on the wire.
        /// </summary>
        private int? _pvpLowScore;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pvpLowScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpLowScore {
            get { return _pvpLowScore ?? default(int); }
            set { _pvpLowScore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpLowScoreSpecified {
            get { return _pvpLowScore != null; }
            set { if (value == (_pvpLowScore == null)) _pvpLowScore = value ? this.pvpLowScore : (int?)null; }
        }
        /// <summary>
        /// No range check is applied. A value such as -1 is kept and encoded in 10 bytes, and a
        /// large value such as 300 is kept as 300.
        /// </summary>
        private int? _pvpRewardHour;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pvpRewardHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpRewardHour {
            get { return _pvpRewardHour ?? default(int); }
            set { _pvpRewardHour = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpRewardHourSpecified {
            get { return _pvpRewardHour != null; }
            set { if (value == (_pvpRewardHour == null)) _pvpRewardHour = value ? this.pvpRewardHour : (int?)null; }
        }
        /// <summary>
        /// Tag 14 is independent of tag 13. Setting one marks only that one present, so a reader
        /// can receive one without the other and must handle either being absent.
        /// </summary>
        private int? _pvpRewardMin;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pvpRewardMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpRewardMin {
            get { return _pvpRewardMin ?? default(int); }
            set { _pvpRewardMin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpRewardMinSpecified {
            get { return _pvpRewardMin != null; }
            set { if (value == (_pvpRewardMin == null)) _pvpRewardMin = value ? this.pvpRewardMin : (int?)null; }
        }
        /// <summary>
        /// Tag 15 is the last tag in this class whose key fits in one byte (0x78).
        /// </summary>
        private int? _pvpTopNum;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pvpTopNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpTopNum {
            get { return _pvpTopNum ?? default(int); }
            set { _pvpTopNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvpTopNumSpecified {
            get { return _pvpTopNum != null; }
            set { if (value == (_pvpTopNum == null)) _pvpTopNum = value ? this.pvpTopNum : (int?)null; }
        }
        /// <summary>
        /// Tag 16 is the first that needs a two-byte key (0x80 0x01), because 16 shifted left three
        /// bits is 128, which is past the one-byte varint limit. Every later field pays that extra
        /// byte whenever it is present.
        /// </summary>
        private int? _sweepOpenLevel;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"sweepOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweepOpenLevel {
            get { return _sweepOpenLevel ?? default(int); }
            set { _sweepOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweepOpenLevelSpecified {
            get { return _sweepOpenLevel != null; }
            set { if (value == (_sweepOpenLevel == null)) _sweepOpenLevel = value ? this.sweepOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Reads as 0 until assigned, so a caller that treats the getter as a count sees 0 for a
        /// missing field.
        /// </summary>
        private int? _sweepDefaultCount;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sweepDefaultCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweepDefaultCount {
            get { return _sweepDefaultCount ?? default(int); }
            set { _sweepDefaultCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweepDefaultCountSpecified {
            get { return _sweepDefaultCount != null; }
            set { if (value == (_sweepDefaultCount == null)) _sweepDefaultCount = value ? this.sweepDefaultCount : (int?)null; }
        }
        /// <summary>
        /// Holds a plain int under tag 18. Nothing here checks it against any list or table, so an
        /// unknown number is stored and sent unchanged.
        /// </summary>
        private int? _sweepItemId;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"sweepItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweepItemId {
            get { return _sweepItemId ?? default(int); }
            set { _sweepItemId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweepItemIdSpecified {
            get { return _sweepItemId != null; }
            set { if (value == (_sweepItemId == null)) _sweepItemId = value ? this.sweepItemId : (int?)null; }
        }
        /// <summary>
        /// Tag 19, two-byte key 0x98 0x01. The value is independent of sweepItemId, and setting one
        /// never touches the other.
        /// </summary>
        private int? _sweepItemShopGid;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"sweepItemShopGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweepItemShopGid {
            get { return _sweepItemShopGid ?? default(int); }
            set { _sweepItemShopGid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweepItemShopGidSpecified {
            get { return _sweepItemShopGid != null; }
            set { if (value == (_sweepItemShopGid == null)) _sweepItemShopGid = value ? this.sweepItemShopGid : (int?)null; }
        }
        /// <summary>
        /// Tag 20. Its Specified setter, like the others, fills an absent field with 0 rather than
        /// with any related value.
        /// </summary>
        private int? _staminaItemShopGid;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"staminaItemShopGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaItemShopGid {
            get { return _staminaItemShopGid ?? default(int); }
            set { _staminaItemShopGid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaItemShopGidSpecified {
            get { return _staminaItemShopGid != null; }
            set { if (value == (_staminaItemShopGid == null)) _staminaItemShopGid = value ? this.staminaItemShopGid : (int?)null; }
        }
        /// <summary>
        /// Tag 21, key 0xA8 0x01. It sits after staminaItemShopGid in declaration order but is
        /// encoded independently of it.
        /// </summary>
        private int? _staminaItemId;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"staminaItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaItemId {
            get { return _staminaItemId ?? default(int); }
            set { _staminaItemId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaItemIdSpecified {
            get { return _staminaItemId != null; }
            set { if (value == (_staminaItemId == null)) _staminaItemId = value ? this.staminaItemId : (int?)null; }
        }
        /// <summary>
        /// Tag 22. An explicit 0 here is present and serialized, which a reader can tell apart from
        /// a missing field only through the Specified flag.
        /// </summary>
        private int? _instanceResetItemId;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"instanceResetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instanceResetItemId {
            get { return _instanceResetItemId ?? default(int); }
            set { _instanceResetItemId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool instanceResetItemIdSpecified {
            get { return _instanceResetItemId != null; }
            set { if (value == (_instanceResetItemId == null)) _instanceResetItemId = value ? this.instanceResetItemId : (int?)null; }
        }
        /// <summary>
        /// Tag 23. Negative input is accepted and kept. Neither this class nor protobuf-net rejects
        /// it.
        /// </summary>
        private int? _instanceResetMojo;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"instanceResetMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instanceResetMojo {
            get { return _instanceResetMojo ?? default(int); }
            set { _instanceResetMojo = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool instanceResetMojoSpecified {
            get { return _instanceResetMojo != null; }
            set { if (value == (_instanceResetMojo == null)) _instanceResetMojo = value ? this.instanceResetMojo : (int?)null; }
        }
        /// <summary>
        /// Tag 24 is stored as a raw int. No unit or scaling is applied here, so whatever number is
        /// assigned is what gets sent.
        /// </summary>
        private int? _staminaRecoverTime;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"staminaRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int staminaRecoverTime {
            get { return _staminaRecoverTime ?? default(int); }
            set { _staminaRecoverTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staminaRecoverTimeSpecified {
            get { return _staminaRecoverTime != null; }
            set { if (value == (_staminaRecoverTime == null)) _staminaRecoverTime = value ? this.staminaRecoverTime : (int?)null; }
        }
        /// <summary>
        /// Tag 25 is not tied to staminaRecoverTime. The two may be present or absent
        /// independently.
        /// </summary>
        private int? _powerRecoverTime;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int powerRecoverTime {
            get { return _powerRecoverTime ?? default(int); }
            set { _powerRecoverTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool powerRecoverTimeSpecified {
            get { return _powerRecoverTime != null; }
            set { if (value == (_powerRecoverTime == null)) _powerRecoverTime = value ? this.powerRecoverTime : (int?)null; }
        }
        /// <summary>
        /// The list is created once and has no setter, so the instance is never replaced.
        /// protobuf-net fills it by adding elements, and merging into an existing object appends to
        /// the elements already there instead of replacing them. There is no Specified flag here:
        /// an empty list writes nothing, so "no elements" and "field missing" look the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _starChestOpenCounts = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// IsPacked is not set, so each element is written with its own key, 0xD0 0x01 (tag 26,
        /// wire type 0), followed by its varint. The three elements 1, 2 and 3 therefore take 9
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, Name=@"starChestOpenCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> starChestOpenCounts {
            // Callers change the returned list in place. Clearing it is the only way to drop tag
            // 26 from the output.
            get { return _starChestOpenCounts; }
        }
        /// <summary>
        /// Tag 27 is the first scalar after the list, and its encoding is unaffected by how many
        /// list elements precede it.
        /// </summary>
        private int? _arenaPVPHeroXp;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"arenaPVPHeroXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaPVPHeroXp {
            get { return _arenaPVPHeroXp ?? default(int); }
            set { _arenaPVPHeroXp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool arenaPVPHeroXpSpecified {
            get { return _arenaPVPHeroXp != null; }
            set { if (value == (_arenaPVPHeroXp == null)) _arenaPVPHeroXp = value ? this.arenaPVPHeroXp : (int?)null; }
        }
        /// <summary>
        /// Tag 28 is stored as given. A present 0 and a missing field both read as 0 through the
        /// getter.
        /// </summary>
        private int? _grabCostPower;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"grabCostPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grabCostPower {
            get { return _grabCostPower ?? default(int); }
            set { _grabCostPower = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grabCostPowerSpecified {
            get { return _grabCostPower != null; }
            set { if (value == (_grabCostPower == null)) _grabCostPower = value ? this.grabCostPower : (int?)null; }
        }
        /// <summary>
        /// Start and end under tags 29 and 30 are not checked against each other. An end below the
        /// start is stored and sent as given.
        /// </summary>
        private int? _grabProtectStartTime;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"grabProtectStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grabProtectStartTime {
            get { return _grabProtectStartTime ?? default(int); }
            set { _grabProtectStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grabProtectStartTimeSpecified {
            get { return _grabProtectStartTime != null; }
            set { if (value == (_grabProtectStartTime == null)) _grabProtectStartTime = value ? this.grabProtectStartTime : (int?)null; }
        }
        /// <summary>
        /// Tag 30 can be present while tag 29 is missing, or the other way round. Code that uses
        /// both should check both Specified flags.
        /// </summary>
        private int? _grabProtectEndTime;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"grabProtectEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grabProtectEndTime {
            get { return _grabProtectEndTime ?? default(int); }
            set { _grabProtectEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grabProtectEndTimeSpecified {
            get { return _grabProtectEndTime != null; }
            set { if (value == (_grabProtectEndTime == null)) _grabProtectEndTime = value ? this.grabProtectEndTime : (int?)null; }
        }
        /// <summary>
        /// Tag 31 holds any int. Assigning 0 still makes the field present, so 0 is written
        /// explicitly rather than left out.
        /// </summary>
        private int? _mysteryRefreshTime;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"mysteryRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryRefreshTime {
            get { return _mysteryRefreshTime ?? default(int); }
            set { _mysteryRefreshTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mysteryRefreshTimeSpecified {
            get { return _mysteryRefreshTime != null; }
            set { if (value == (_mysteryRefreshTime == null)) _mysteryRefreshTime = value ? this.mysteryRefreshTime : (int?)null; }
        }
        /// <summary>
        /// Tag 32. The getter returns 0 when the field is missing, which a loop bound would treat
        /// as no iterations.
        /// </summary>
        private int? _mysteryItemCount;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"mysteryItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryItemCount {
            get { return _mysteryItemCount ?? default(int); }
            set { _mysteryItemCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mysteryItemCountSpecified {
            get { return _mysteryItemCount != null; }
            set { if (value == (_mysteryItemCount == null)) _mysteryItemCount = value ? this.mysteryItemCount : (int?)null; }
        }
        /// <summary>
        /// Tag 33 is independent of mysteryItemCount. Setting one leaves the other's presence
        /// unchanged.
        /// </summary>
        private int? _mysteryItemGid;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"mysteryItemGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryItemGid {
            get { return _mysteryItemGid ?? default(int); }
            set { _mysteryItemGid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mysteryItemGidSpecified {
            get { return _mysteryItemGid != null; }
            set { if (value == (_mysteryItemGid == null)) _mysteryItemGid = value ? this.mysteryItemGid : (int?)null; }
        }
        /// <summary>
        /// Tag 34, key 0x90 0x02 (34 times 8 is 272).
        /// </summary>
        private int? _mysteryMojoCount;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"mysteryMojoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryMojoCount {
            get { return _mysteryMojoCount ?? default(int); }
            set { _mysteryMojoCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mysteryMojoCountSpecified {
            get { return _mysteryMojoCount != null; }
            set { if (value == (_mysteryMojoCount == null)) _mysteryMojoCount = value ? this.mysteryMojoCount : (int?)null; }
        }
        /// <summary>
        /// Tag 35 behaves like the other counts: 0 by default, no upper or lower bound enforced.
        /// </summary>
        private int? _mysteryFreeCount;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"mysteryFreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryFreeCount {
            get { return _mysteryFreeCount ?? default(int); }
            set { _mysteryFreeCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mysteryFreeCountSpecified {
            get { return _mysteryFreeCount != null; }
            set { if (value == (_mysteryFreeCount == null)) _mysteryFreeCount = value ? this.mysteryFreeCount : (int?)null; }
        }
        /// <summary>
        /// A "max" field here is only a stored number. No setter in this class clamps any other
        /// value against it.
        /// </summary>
        private int? _maxHp;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxHp {
            get { return _maxHp ?? default(int); }
            set { _maxHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxHpSpecified {
            get { return _maxHp != null; }
            set { if (value == (_maxHp == null)) _maxHp = value ? this.maxHp : (int?)null; }
        }
        /// <summary>
        /// Tag 37. Values above 127 need two varint bytes; for example, 1000 encodes as 0xE8 0x07.
        /// </summary>
        private int? _maxAttack;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"maxAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxAttack {
            get { return _maxAttack ?? default(int); }
            set { _maxAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxAttackSpecified {
            get { return _maxAttack != null; }
            set { if (value == (_maxAttack == null)) _maxAttack = value ? this.maxAttack : (int?)null; }
        }
        /// <summary>
        /// Tag 38 is stored as a raw int with the same presence rules as the other scalars.
        /// </summary>
        private int? _maxAp;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"maxAp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxAp {
            get { return _maxAp ?? default(int); }
            set { _maxAp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxApSpecified {
            get { return _maxAp != null; }
            set { if (value == (_maxAp == null)) _maxAp = value ? this.maxAp : (int?)null; }
        }
        /// <summary>
        /// Tag 39 is independent of maxMagicArmor under tag 40. Each has its own presence flag.
        /// </summary>
        private int? _maxPhysicalArmor;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"maxPhysicalArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxPhysicalArmor {
            get { return _maxPhysicalArmor ?? default(int); }
            set { _maxPhysicalArmor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxPhysicalArmorSpecified {
            get { return _maxPhysicalArmor != null; }
            set { if (value == (_maxPhysicalArmor == null)) _maxPhysicalArmor = value ? this.maxPhysicalArmor : (int?)null; }
        }
        /// <summary>
        /// Tag 40, key 0xC0 0x02.
        /// </summary>
        private int? _maxMagicArmor;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"maxMagicArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxMagicArmor {
            get { return _maxMagicArmor ?? default(int); }
            set { _maxMagicArmor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxMagicArmorSpecified {
            get { return _maxMagicArmor != null; }
            set { if (value == (_maxMagicArmor == null)) _maxMagicArmor = value ? this.maxMagicArmor : (int?)null; }
        }
        /// <summary>
        /// Tag 41. A negative value is accepted and would take 10 bytes on the wire.
        /// </summary>
        private int? _maxAttackRange;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"maxAttackRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxAttackRange {
            get { return _maxAttackRange ?? default(int); }
            set { _maxAttackRange = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxAttackRangeSpecified {
            get { return _maxAttackRange != null; }
            set { if (value == (_maxAttackRange == null)) _maxAttackRange = value ? this.maxAttackRange : (int?)null; }
        }
        /// <summary>
        /// Tag 42. Nothing in this class compares any quantity against this value.
        /// </summary>
        private int? _shopMaxBuyCount;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"shopMaxBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopMaxBuyCount {
            get { return _shopMaxBuyCount ?? default(int); }
            set { _shopMaxBuyCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shopMaxBuyCountSpecified {
            get { return _shopMaxBuyCount != null; }
            set { if (value == (_shopMaxBuyCount == null)) _shopMaxBuyCount = value ? this.shopMaxBuyCount : (int?)null; }
        }
        /// <summary>
        /// Tag 43 holds a plain int, with presence tracked separately from its value.
        /// </summary>
        private int? _heroResetMojo;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"heroResetMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int heroResetMojo {
            get { return _heroResetMojo ?? default(int); }
            set { _heroResetMojo = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool heroResetMojoSpecified {
            get { return _heroResetMojo != null; }
            set { if (value == (_heroResetMojo == null)) _heroResetMojo = value ? this.heroResetMojo : (int?)null; }
        }
        /// <summary>
        /// Tag 44 is the last tag before the next gap.
        /// </summary>
        private int? _rookieProtectEndLevel;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"rookieProtectEndLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rookieProtectEndLevel {
            get { return _rookieProtectEndLevel ?? default(int); }
            set { _rookieProtectEndLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rookieProtectEndLevelSpecified {
            get { return _rookieProtectEndLevel != null; }
            set { if (value == (_rookieProtectEndLevel == null)) _rookieProtectEndLevel = value ? this.rookieProtectEndLevel : (int?)null; }
        }
        /// <summary>
        /// The numbers 45 to 47 appear on no property here. Input carrying them is not bound to any
        /// property and goes to the extension object instead, so it is not lost on a read-and-write
        /// round trip.
        /// </summary>
        private int? _grabOpenLevel;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"grabOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grabOpenLevel {
            get { return _grabOpenLevel ?? default(int); }
            set { _grabOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grabOpenLevelSpecified {
            get { return _grabOpenLevel != null; }
            set { if (value == (_grabOpenLevel == null)) _grabOpenLevel = value ? this.grabOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 49, key 0x88 0x03 (49 times 8 is 392). Apart from its name it follows the same
        /// pattern as every other int field.
        /// </summary>
        private int? _laststory;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"laststory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int laststory {
            get { return _laststory ?? default(int); }
            set { _laststory = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool laststorySpecified {
            get { return _laststory != null; }
            set { if (value == (_laststory == null)) _laststory = value ? this.laststory : (int?)null; }
        }
        /// <summary>
        /// Unlike the int fields, null is the only absent state here. An empty string counts as
        /// present and is written as tag 50 with length 0.
        /// </summary>
        private string _customerServiceUrl;
        /// <summary>
        /// Strings use wire type 2, so the key for tag 50 is 50 times 8 plus 2, which is 402,
        /// encoded as the two bytes 0x92 0x03. The UTF-8 byte length and the bytes follow; for an
        /// empty string that is 0x92 0x03 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"customerServiceUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string customerServiceUrl {
            // Returns an empty string when the field is absent, so callers can read it without a
            // null check but cannot tell absent from empty this way.
            get { return _customerServiceUrl ?? ""; }
            // Assigning null through this setter clears presence, which the int setters cannot do.
            set { _customerServiceUrl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool customerServiceUrlSpecified {
            get { return _customerServiceUrl != null; }
            // Turning the flag on while the field is absent stores the getter's result, an empty
            // string. The field then becomes present and is written with zero length.
            set { if (value == (_customerServiceUrl == null)) _customerServiceUrl = value ? this.customerServiceUrl : (string)null; }
        }
        /// <summary>
        /// Tag 51. Another plain int with no cross-check against any other field.
        /// </summary>
        private int? _dailyTaskOpenLevel;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"dailyTaskOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dailyTaskOpenLevel {
            get { return _dailyTaskOpenLevel ?? default(int); }
            set { _dailyTaskOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dailyTaskOpenLevelSpecified {
            get { return _dailyTaskOpenLevel != null; }
            set { if (value == (_dailyTaskOpenLevel == null)) _dailyTaskOpenLevel = value ? this.dailyTaskOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 52 is independent of eliteInstanceDayCount. Either can arrive without the other.
        /// </summary>
        private int? _eliteInstanceOpenLevel;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"eliteInstanceOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eliteInstanceOpenLevel {
            get { return _eliteInstanceOpenLevel ?? default(int); }
            set { _eliteInstanceOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool eliteInstanceOpenLevelSpecified {
            get { return _eliteInstanceOpenLevel != null; }
            set { if (value == (_eliteInstanceOpenLevel == null)) _eliteInstanceOpenLevel = value ? this.eliteInstanceOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 53 reads as 0 when missing, the same as an explicit 0.
        /// </summary>
        private int? _eliteInstanceDayCount;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"eliteInstanceDayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eliteInstanceDayCount {
            get { return _eliteInstanceDayCount ?? default(int); }
            set { _eliteInstanceDayCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool eliteInstanceDayCountSpecified {
            get { return _eliteInstanceDayCount != null; }
            set { if (value == (_eliteInstanceDayCount == null)) _eliteInstanceDayCount = value ? this.eliteInstanceDayCount : (int?)null; }
        }
        /// <summary>
        /// Tag 54, key 0xB0 0x03.
        /// </summary>
        private int? _crusadeOpenLevel;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"crusadeOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int crusadeOpenLevel {
            get { return _crusadeOpenLevel ?? default(int); }
            set { _crusadeOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool crusadeOpenLevelSpecified {
            get { return _crusadeOpenLevel != null; }
            set { if (value == (_crusadeOpenLevel == null)) _crusadeOpenLevel = value ? this.crusadeOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 55 is stored raw. Nothing here compares it with any other level field.
        /// </summary>
        private int? _displaySweepVipLevel;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"displaySweepVipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int displaySweepVipLevel {
            get { return _displaySweepVipLevel ?? default(int); }
            set { _displaySweepVipLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool displaySweepVipLevelSpecified {
            get { return _displaySweepVipLevel != null; }
            set { if (value == (_displaySweepVipLevel == null)) _displaySweepVipLevel = value ? this.displaySweepVipLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 56 is kept as any int, including negatives.
        /// </summary>
        private int? _monthCardRenewDay;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"monthCardRenewDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monthCardRenewDay {
            get { return _monthCardRenewDay ?? default(int); }
            set { _monthCardRenewDay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool monthCardRenewDaySpecified {
            get { return _monthCardRenewDay != null; }
            set { if (value == (_monthCardRenewDay == null)) _monthCardRenewDay = value ? this.monthCardRenewDay : (int?)null; }
        }
        /// <summary>
        /// Tag 57 is unrelated in code to sweepOpenLevel under tag 16. Each has its own presence.
        /// </summary>
        private int? _repeatSweepOpenLevel;
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"repeatSweepOpenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int repeatSweepOpenLevel {
            get { return _repeatSweepOpenLevel ?? default(int); }
            set { _repeatSweepOpenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool repeatSweepOpenLevelSpecified {
            get { return _repeatSweepOpenLevel != null; }
            set { if (value == (_repeatSweepOpenLevel == null)) _repeatSweepOpenLevel = value ? this.repeatSweepOpenLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 58 follows the same rules as the other scalars.
        /// </summary>
        private int? _promptLevel;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"promptLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int promptLevel {
            get { return _promptLevel ?? default(int); }
            set { _promptLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool promptLevelSpecified {
            get { return _promptLevel != null; }
            set { if (value == (_promptLevel == null)) _promptLevel = value ? this.promptLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 59. An explicit 0 is serialized, while a missing field is omitted.
        /// </summary>
        private int? _raidInstanceLevel;
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"raidInstanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raidInstanceLevel {
            get { return _raidInstanceLevel ?? default(int); }
            set { _raidInstanceLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool raidInstanceLevelSpecified {
            get { return _raidInstanceLevel != null; }
            set { if (value == (_raidInstanceLevel == null)) _raidInstanceLevel = value ? this.raidInstanceLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 60, key 0xE0 0x03.
        /// </summary>
        private int? _arenaRefreshMojo;
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"arenaRefreshMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaRefreshMojo {
            get { return _arenaRefreshMojo ?? default(int); }
            set { _arenaRefreshMojo = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool arenaRefreshMojoSpecified {
            get { return _arenaRefreshMojo != null; }
            set { if (value == (_arenaRefreshMojo == null)) _arenaRefreshMojo = value ? this.arenaRefreshMojo : (int?)null; }
        }
        /// <summary>
        /// Tag 61, stored as given.
        /// </summary>
        private int? _autoSkillLevel;
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"autoSkillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoSkillLevel {
            get { return _autoSkillLevel ?? default(int); }
            set { _autoSkillLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool autoSkillLevelSpecified {
            get { return _autoSkillLevel != null; }
            set { if (value == (_autoSkillLevel == null)) _autoSkillLevel = value ? this.autoSkillLevel : (int?)null; }
        }
        /// <summary>
        /// Tag 62 is stored as a raw int with no unit conversion in this class.
        /// </summary>
        private int? _battleFightTime;
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"battleFightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleFightTime {
            get { return _battleFightTime ?? default(int); }
            set { _battleFightTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battleFightTimeSpecified {
            get { return _battleFightTime != null; }
            set { if (value == (_battleFightTime == null)) _battleFightTime = value ? this.battleFightTime : (int?)null; }
        }
        /// <summary>
        /// Tag 63 is the last int field.
        /// </summary>
        private int? _gemShopRefreshMojo;
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"gemShopRefreshMojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gemShopRefreshMojo {
            get { return _gemShopRefreshMojo ?? default(int); }
            set { _gemShopRefreshMojo = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gemShopRefreshMojoSpecified {
            get { return _gemShopRefreshMojo != null; }
            set { if (value == (_gemShopRefreshMojo == null)) _gemShopRefreshMojo = value ? this.gemShopRefreshMojo : (int?)null; }
        }
        /// <summary>
        /// Three states are possible: null (absent), false and true. The getter folds absent into
        /// false.
        /// </summary>
        private bool? _showFeedback;
        /// <summary>
        /// With the default format, a bool is a varint 0 or 1. Tag 64 gives a key of 64 times 8,
        /// which is 512, encoded 0x80 0x04, so a present value takes three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"showFeedback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showFeedback {
            get { return _showFeedback ?? default(bool); }
            set { _showFeedback = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool showFeedbackSpecified {
            get { return _showFeedback != null; }
            // Turning the flag on while the field is absent stores false, not true. The field is
            // then written as an explicit false.
            set { if (value == (_showFeedback == null)) _showFeedback = value ? this.showFeedback : (bool?)null; }
        }
        /// <summary>
        /// Holds fields read from input whose tags match no property here, so they are written back
        /// out when the object is serialized again. It stays null until something asks for it with
        /// creation allowed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. With createIfMissing false it can return null. With true, the
        /// protobuf-net helper creates the extension and stores it in the field through the ref
        /// argument, so later calls reuse the same object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
