/*
 * Defines protobuf-net wire contracts for five RPC calls: Pay3PartyBeforeTradeMessage,
 * PBAgreeInviteMessage, PBArenaGrabFightMessage, PBArenaGrabFindOppsMessage and
 * PBArenaPVPFightMessage. Each outer type is an envelope with the same four optional members: its
 * own nested PBRequest as field 1, a PBCommonRequest as field 2, its own nested PBResponse as
 * field 3 and a PBCommonResponse as field 4. One type therefore carries both a call and its reply,
 * and only the parts that are non-null reach the wire. Optional scalars sit in nullable backing
 * fields whose getters return the type default when unset, and a paired Specified property tells
 * protobuf-net whether to write them. Repeated fields are get-only lists, created empty with the
 * instance, that the serializer fills by adding elements. Every type implements IExtensible and
 * keeps unrecognised fields in a lazily created extension object, so they survive a read-and-write
 * round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
namespace com.zenmera.highlordserver.proto.rpc{
    /// <summary>
    /// Envelope for the Pay3PartyBeforeTrade call; since all four members are optional, a message
    /// holding only request and commonRequest serializes just fields 1 and 2, and a receiver can
    /// tell which side it holds by which members come back non-null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Pay3PartyBeforeTradeMessage")]
    [global::System.Serializable]
    public class Pay3PartyBeforeTradeMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and is only allocated when protobuf-net asks for it with createIfMissing
        /// set, typically when an unrecognised field number is read; an envelope with no unknown
        /// fields never allocates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null means absent: protobuf-net writes nothing for a null reference member, so field 1
        /// is omitted entirely until a PBRequest is assigned.
        /// </summary>
        private Pay3PartyBeforeTradeMessage.PBRequest _request = null;
        
        private PBCommonRequest _commonRequest = null;
        
        private Pay3PartyBeforeTradeMessage.PBResponse _response = null;
        
        private PBCommonResponse _commonResponse = null;
        
        public Pay3PartyBeforeTradeMessage() {
        }
        
        /// <summary>
        /// The number 1, not the property name, is the identity on the wire; renaming the property
        /// is harmless, but changing or reusing the number breaks compatibility with any peer that
        /// encodes this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Pay3PartyBeforeTradeMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        /// <summary>
        /// Shares the PBCommonRequest type with every other envelope in this document, always at
        /// field number 2, so common request data sits at the same place in every call.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        /// <summary>
        /// Response side of the envelope; field number 3 follows the request pair so both sides fit
        /// in one message without clashing numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Pay3PartyBeforeTradeMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }
        
        /// <summary>
        /// Field 4 holds the shared PBCommonResponse; like field 2 it uses the same number in every
        /// envelope here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        #region IExtensible Members

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference; it hands the field by ref so the library can create and store the extension
        /// object in place.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        /// <summary>
        /// Request payload for this call; both of its fields are optional strings, so an empty
        /// PBRequest is valid and serializes to zero bytes.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null marks source as never set, which is different from set to an empty string; the
            /// source property hides that difference but sourceSpecified exposes it.
            /// </summary>
            private string _source;
            private string _requestData;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {
            }
            
            [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string source
            {
                // Reading an unset field yields "" rather than null, so callers never get a null
                // string but must check sourceSpecified to know whether a value was actually
                // received.
                get { return _source ?? ""; }
                set { _source = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool sourceSpecified
            {
                get { return _source != null; }
                // Only changes state when the requested flag differs from the current one; for
                // example, setting true while _source is null stores this.source, which is "", so
                // the field becomes present with an empty value, setting false while a value is
                // held resets it to null, and setting the same state again does nothing.
                set { if (value == (_source== null)) _source = value ? this.source : (string)null; }
            }

            /// <summary>
            /// Second optional string of the request; protobuf-net honours requestDataSpecified, so
            /// the field is written only when _requestData is non-null, even if the value is empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"requestData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string requestData
            {
                // Same null-to-empty rule as source: an absent requestData reads as "" and needs
                // requestDataSpecified to tell it apart from an explicitly empty value.
                get { return _requestData ?? ""; }
                set { _requestData = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool requestDataSpecified
            {
                get { return _requestData != null; }
                // Setting true on an unset field stores "" and so makes the field present; setting
                // false drops any held value back to null so it is no longer serialized.
                set { if (value == (_requestData== null)) _requestData = value ? this.requestData : (string)null; }
            }

            #region IExtensible Members

            /// <summary>
            /// Each nested contract keeps its own extension field, so unknown fields are preserved
            /// at the level of the message they arrived in rather than being merged into the
            /// envelope.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }

        /// <summary>
        /// Reply payload for this call with a single optional string; a PBResponse with nothing set
        /// still counts as present in the envelope once it is assigned.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null until assigned or read from the wire; assigning an empty string makes
            /// responseDataSpecified true and causes an empty string field to be written.
            /// </summary>
            private string _responseData;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {
            }
            
            [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"responseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string responseData
            {
                // Never returns null; an unset responseData reads as "".
                get { return _responseData ?? ""; }
                set { _responseData = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool responseDataSpecified
            {
                get { return _responseData != null; }
                // Same flip-only-on-change logic as the request fields: true on an unset field
                // stores "", and false clears back to null.
                set { if (value == (_responseData== null)) _responseData = value ? this.responseData : (string)null; }
            }

            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
    }
    /// <summary>
    /// Envelope for the AgreeInvite call with the same four-member layout and field numbers as the
    /// other envelopes, so code that handles commonRequest or commonResponse can treat each
    /// envelope the same way.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBAgreeInviteMessage")]
    [global::System.Serializable]
    public class PBAgreeInviteMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Lazily created store for unknown fields of the envelope itself, separate from the nested
        /// request and response stores.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private PBAgreeInviteMessage.PBRequest _request = null;
        
        private PBCommonRequest _commonRequest = null;
        
        private PBAgreeInviteMessage.PBResponse _response = null;
        
        private PBCommonResponse _commonResponse = null;
        
        public PBAgreeInviteMessage() {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBAgreeInviteMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBAgreeInviteMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        #region IExtensible Members

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Nullable so that "no inviter sent" stays distinct from an inviter value of 0, which
            /// the inviter getter alone cannot show.
            /// </summary>
            private long? _inviter;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {
            }
            
            /// <summary>
            /// TwosComplement writes the long as a plain varint, so small non-negative ids take one
            /// or two bytes while any negative value, for example -1, always takes ten.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long inviter
            {
                // Returns 0 when no inviter was received; check inviterSpecified before treating 0
                // as a real id.
                get { return _inviter ?? default(long); }
                set { _inviter = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool inviterSpecified
            {
                get { return _inviter != null; }
                // Setting true on an unset inviter stores 0 and marks it present, so 0 will then
                // be written; setting false clears it so nothing is written.
                set { if (value == (_inviter== null)) _inviter = value ? this.inviter : (long?)null; }
            }

            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }

        /// <summary>
        /// Response with no fields of its own; when assigned to the envelope it is still written as
        /// field 3 with zero length, a tag byte of 0x1A followed by a length byte of 0, which is
        /// two bytes and lets the receiver tell an empty reply from none.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The only state here; it can still carry unknown fields read from the wire even
            /// though the class declares no members.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {
            }
            
            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
    }

    /// <summary>
    /// Envelope for the ArenaGrabFight call; same four optional members as the others, with a
    /// richer request and a response that holds several repeated lists.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBArenaGrabFightMessage")]
    [global::System.Serializable]
    public class PBArenaGrabFightMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extension store for unknown fields at the envelope level; allocated only when needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private PBArenaGrabFightMessage.PBRequest _request = null;
        
        private PBCommonRequest _commonRequest = null;
        
        private PBArenaGrabFightMessage.PBResponse _response = null;
        
        private PBCommonResponse _commonResponse = null;
        
        public PBArenaGrabFightMessage() {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaGrabFightMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaGrabFightMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        #region IExtensible Members

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Plain long with no nullable wrapper and no Specified companion, because the field is
            /// required and therefore always written.
            /// </summary>
            private long _oppId;
            private com.zenmera.highlordserver.proto.view.PBViewLayout _layout = null;
            
            private bool? _useMojo;
            private int? _fragment;
            private long? _mailId;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {
            }
            
            /// <summary>
            /// IsRequired=true makes protobuf-net write oppId on every serialization, including
            /// when it is 0, instead of skipping a default value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"oppId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long oppId
            {
                get { return _oppId; }
                set { _oppId = value; }
            }

            /// <summary>
            /// Optional in this request: leaving layout null omits field 2, while
            /// PBArenaPVPFightMessage.PBRequest declares its own layout as required.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public com.zenmera.highlordserver.proto.view.PBViewLayout layout
            {
                get { return _layout; }
                set { _layout = value; }
            }
        
            /// <summary>
            /// Optional flag; because the backing field is bool?, an unset flag and an explicit
            /// false are distinct on the wire even though the useMojo getter returns false for
            /// both.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"useMojo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool useMojo
            {
                get { return _useMojo ?? default(bool); }
                set { _useMojo = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool useMojoSpecified
            {
                get { return _useMojo != null; }
                // Setting true on an unset flag stores false and marks it present, so an explicit
                // false is then written; setting false clears it so the field is skipped.
                set { if (value == (_useMojo== null)) _useMojo = value ? this.useMojo : (bool?)null; }
            }

            /// <summary>
            /// Optional int encoded as a two's-complement varint; a negative fragment value would
            /// occupy ten bytes because ints are sign-extended to 64 bits for this encoding.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"fragment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int fragment
            {
                // Yields 0 when no fragment was received; fragmentSpecified is the only way to
                // tell that apart from an explicit 0.
                get { return _fragment ?? default(int); }
                set { _fragment = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool fragmentSpecified
            {
                get { return _fragment != null; }
                // Flip-only-on-change: true on an unset fragment stores 0 and marks it present,
                // false drops it back to null.
                set { if (value == (_fragment== null)) _fragment = value ? this.fragment : (int?)null; }
            }

            /// <summary>
            /// Optional long in field 5; absent unless mailId is assigned or mailIdSpecified is set
            /// true.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long mailId
            {
                // Returns 0 for an unset mailId, so a stored id of 0 and no id look the same here.
                get { return _mailId ?? default(long); }
                set { _mailId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool mailIdSpecified
            {
                get { return _mailId != null; }
                // Same pattern as the other Specified setters: turning it on with no value stores
                // 0, turning it off clears the held id.
                set { if (value == (_mailId== null)) _mailId = value ? this.mailId : (long?)null; }
            }

            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
        /// <summary>
        /// Reply for the grab fight; the two single members are optional references and the three
        /// lists are repeated fields that start out empty.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null means no playback was sent; DefaultValue(null) matches that, so protobuf-net
            /// omits field 1 while it stays null.
            /// </summary>
            private VALRORIO.Data.PlaybackData _playback = null;
            
            /// <summary>
            /// Optional nested message; field 2 is written only when a summary object is assigned.
            /// </summary>
            private com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage _summary = null;
            
            /// <summary>
            /// Readonly and created with the instance, so reward is never null; the serializer adds
            /// decoded items to this same list rather than replacing it.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            /// <summary>
            /// Same readonly pattern as _reward; deserializing into an instance that already holds
            /// opponents appends to them rather than clearing them first.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> _newGrabList = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
            /// <summary>
            /// Element type long so it can use the packed varint encoding declared on heroLevelUp.
            /// </summary>
            private readonly global::System.Collections.Generic.List<long> _heroLevelUp = new global::System.Collections.Generic.List<long>();
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {
            }
            
            /// <summary>
            /// Optional playback block at field 1; no Specified companion is needed because a null
            /// reference already marks it absent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public VALRORIO.Data.PlaybackData playback
            {
                get { return _playback; }
                set { _playback = value; }
            }

            /// <summary>
            /// Field 2 summary; left null it is skipped entirely on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
            {
                get { return _summary; }
                set { _summary = value; }
            }
        
            /// <summary>
            /// Repeated field with no setter; an empty list writes nothing, and each element is
            /// written as its own length-delimited field 3 entry.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
            {
                get { return _reward; }
            }
        
            /// <summary>
            /// Repeated field 4; callers fill it through the getter, for example
            /// newGrabList.Add(...), since there is no way to assign a new list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name=@"newGrabList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> newGrabList
            {
                get { return _newGrabList; }
            }
        
            /// <summary>
            /// Packed writes all ids in one length-delimited block; for [1, 2, 3] that is a tag
            /// byte 0x2A, a length byte 3 and three value bytes, five bytes in total versus six
            /// when each value carries its own tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<long> heroLevelUp
            {
                get { return _heroLevelUp; }
            }
            #region IExtensible Members

            /// <summary>
            /// Extension store for this response; unknown fields in a reply from a peer with a
            /// wider schema are kept here.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
    }
    /// <summary>
    /// Envelope for the ArenaGrabFindOpps call; its request holds one optional number and its
    /// response one repeated list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBArenaGrabFindOppsMessage")]
    [global::System.Serializable]
    public class PBArenaGrabFindOppsMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Lazily created holder for unknown envelope fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private PBArenaGrabFindOppsMessage.PBRequest _request = null;
        
        private PBCommonRequest _commonRequest = null;
        
        private PBArenaGrabFindOppsMessage.PBResponse _response = null;
        
        private PBCommonResponse _commonResponse = null;
        
        public PBArenaGrabFindOppsMessage() {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaGrabFindOppsMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaGrabFindOppsMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        #region IExtensible Members

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Nullable so the request can omit fragment entirely; with no value set, PBRequest
            /// serializes to zero bytes.
            /// </summary>
            private int? _fragment;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {
            }
            
            /// <summary>
            /// Optional int at field 1, written as a varint only while fragmentSpecified is true.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"fragment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int fragment
            {
                // Unset reads as 0; check fragmentSpecified to see whether the caller supplied a
                // value.
                get { return _fragment ?? default(int); }
                set { _fragment = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool fragmentSpecified
            {
                get { return _fragment != null; }
                // True on an unset fragment stores 0 and marks it present; false clears any value
                // so field 1 is no longer written.
                set { if (value == (_fragment== null)) _fragment = value ? this.fragment : (int?)null; }
            }

            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
        /// <summary>
        /// Response containing only a list of opponents; an empty list plus no extensions
        /// serializes to zero bytes.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Readonly and never null; decoded opponents are appended in the order they appear on
            /// the wire.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> _opps = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {
            }
            
            /// <summary>
            /// Repeated field 1 with no setter; each opponent is written as its own
            /// length-delimited entry, not packed, because the elements are messages.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name=@"opps", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps
            {
                get { return _opps; }
            }
            #region IExtensible Members

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
    }

    /// <summary>
    /// Envelope for the ArenaPVPFight call; same four optional members, but its nested request and
    /// response mark several fields as required.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PBArenaPVPFightMessage")]
    [global::System.Serializable]
    public class PBArenaPVPFightMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extension store for unknown fields of this envelope; allocated only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private PBArenaPVPFightMessage.PBRequest _request = null;
        
        private PBCommonRequest _commonRequest = null;
        
        private PBArenaPVPFightMessage.PBResponse _response = null;
        
        private PBCommonResponse _commonResponse = null;
        
        public PBArenaPVPFightMessage() {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaPVPFightMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBArenaPVPFightMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        #region IExtensible Members

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Plain long paired with IsRequired=true, so no presence tracking exists for oppId.
            /// </summary>
            private long _oppId;
            /// <summary>
            /// No initializer, but a reference field starts null anyway; layout must be assigned
            /// before serializing for the required field to carry a value.
            /// </summary>
            private com.zenmera.highlordserver.proto.view.PBViewLayout _layout;
            private bool? _useMojo;
            private long? _mailId;
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {
            }
            
            /// <summary>
            /// Required: protobuf-net always writes oppId, so 0 goes on the wire when the id is
            /// left unset.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"oppId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long oppId
            {
                get { return _oppId; }
                set { _oppId = value; }
            }
            /// <summary>
            /// Required here, unlike the optional layout in PBArenaGrabFightMessage.PBRequest, so
            /// the two fight requests differ in whether a layout must be sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public com.zenmera.highlordserver.proto.view.PBViewLayout layout
            {
                get { return _layout; }
                set { _layout = value; }
            }
        
            /// <summary>
            /// Optional flag in field 3; an unset flag reads false but is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"useMojo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool useMojo
            {
                get { return _useMojo ?? default(bool); }
                set { _useMojo = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool useMojoSpecified
            {
                get { return _useMojo != null; }
                // Turning it on with no value stores false and marks it present; turning it off
                // clears it back to null.
                set { if (value == (_useMojo== null)) _useMojo = value ? this.useMojo : (bool?)null; }
            }

            /// <summary>
            /// Optional long in field 4; this request has no fragment field, so its field numbers
            /// differ from the grab fight request after layout.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long mailId
            {
                // An unset mailId reads as 0; mailIdSpecified tells whether one was sent.
                get { return _mailId ?? default(long); }
                set { _mailId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool mailIdSpecified
            {
                get { return _mailId != null; }
                // True on an unset mailId stores 0 and makes it present; false removes the held
                // value.
                set { if (value == (_mailId== null)) _mailId = value ? this.mailId : (long?)null; }
            }

            #region IExtensible Members

            /// <summary>
            /// Extension store for unknown fields of the PVP request.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
        /// <summary>
        /// Reply for the PVP fight; playback and summary are required, oppName is optional, and
        /// four repeated lists start empty.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// No initializer and no DefaultValue attribute, unlike the grab fight response,
            /// because the field is required and is always written.
            /// </summary>
            private VALRORIO.Data.PlaybackData _playback;
            private com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage _summary;
            /// <summary>
            /// Nullable string with a Specified companion; null means no opponent name was sent.
            /// </summary>
            private string _oppName;
            /// <summary>
            /// Readonly list, never null; decoded rewards are appended.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            /// <summary>
            /// Readonly list of opponents, appended to on deserialization and never replaced.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> _opps = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
            /// <summary>
            /// Packed list of longs, filled through heroLevelUp.
            /// </summary>
            private readonly global::System.Collections.Generic.List<long> _heroLevelUp = new global::System.Collections.Generic.List<long>();
            /// <summary>
            /// Packed list of ints; each element is a sign-extended varint, so negative entries
            /// cost ten bytes each inside the packed block.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _heroData = new global::System.Collections.Generic.List<int>();
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {
            }
            
            /// <summary>
            /// Required: protobuf-net writes field 1 on every serialization rather than skipping
            /// it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public VALRORIO.Data.PlaybackData playback
            {
                get { return _playback; }
                set { _playback = value; }
            }
            /// <summary>
            /// Required field 2; like playback it is written on every serialization.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary
            {
                get { return _summary; }
                set { _summary = value; }
            }
        
            /// <summary>
            /// Repeated field 3; an empty list contributes no bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
            {
                get { return _reward; }
            }
        
            /// <summary>
            /// Repeated field 4 of message elements, each written with its own tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name=@"opps", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps
            {
                get { return _opps; }
            }
        
            /// <summary>
            /// Optional string at field 5, written only while oppNameSpecified is true.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"oppName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string oppName
            {
                // Never null for callers; an unset name reads as "".
                get { return _oppName ?? ""; }
                set { _oppName = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool oppNameSpecified
            {
                get { return _oppName != null; }
                // True on an unset name stores "" and marks it present; false drops the name back
                // to null so field 5 is omitted.
                set { if (value == (_oppName== null)) _oppName = value ? this.oppName : (string)null; }
            }

            /// <summary>
            /// Packed in one block with tag 0x32 for field 6; an empty list writes nothing at all.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<long> heroLevelUp
            {
                get { return _heroLevelUp; }
            }
        
            /// <summary>
            /// Packed ints at field 7 with tag byte 0x3A; for [5, 10] the block is 0x3A, length 2,
            /// then 0x05 and 0x0A, four bytes in total.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name=@"heroData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<int> heroData
            {
                get { return _heroData; }
            }
            #region IExtensible Members

            /// <summary>
            /// Extension store for unknown fields of the PVP response, allocated only when the
            /// library asks with createIfMissing set.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
        
        }
        
    }
}
