/*
 * Describes the protobuf-net contract for sweeping a level, with the four optional envelope slots
 * at tags 1 to 4. The request names a level and adds an optional difficulty and count. The
 * response returns a list of reward lists plus a separate flat list of extra rewards.
 * PBSweepReward wraps one reward list so that several lists can travel inside the response's
 * repeated result field, since a protobuf repeated field cannot hold a list of lists directly.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using com.zenmera.highlordserver.proto.view;

namespace com.zenmera.highlordserver.proto.rpc
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBInstanceSweepMessage")]
    public class PBInstanceSweepMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private PBInstanceSweepMessage.PBRequest _request = null;

        /// <summary>
        /// Envelope slots default to null and are skipped on write while null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBInstanceSweepMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        private PBCommonRequest _commonRequest = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        private PBInstanceSweepMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBInstanceSweepMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }

        private PBCommonResponse _commonResponse = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        /// <summary>
        /// Extension store access for the envelope; it allocates only when asked to.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            private int _levelId;
            /// <summary>
            /// Required, so even 0 is written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int levelId
            {
                get { return _levelId; }
                set { _levelId = value; }
            }

            /// <summary>
            /// An absent difficulty reads as 0; check difficultySpecified to tell it from an
            /// explicit 0.
            /// </summary>
            private int? _difficulty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int difficulty
            {
                get { return _difficulty ?? default(int); }
                set { _difficulty = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool difficultySpecified
            {
                get { return _difficulty != null; }
                set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
            }

            private int? _count;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                // Unlike the other optional ints, an unset count reads as 1: a request with no
                // count on the wire gives count 1 and countSpecified false.
                get { return _count ?? 1; }
                set { _count = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool countSpecified
            {
                get { return _count != null; }
                // Switching the flag on from unset stores the getter value, so count becomes an
                // explicit 1 (not 0) and is written. Switching it off nulls the field, and readers
                // see 1 again through the fallback.
                set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Repeated nested messages written as separate tag-1 entries in list order; the
            /// deserializer and callers both fill this readonly list in place.
            /// </summary>
            private readonly List<PBSweepReward> _result = new List<PBSweepReward>();
            [global::ProtoBuf.ProtoMember(1, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<PBSweepReward> result
            {
                get { return _result; }
            }

            /// <summary>
            /// Rewards kept apart from the per-entry lists in result, written as their own tag-2
            /// entries.
            /// </summary>
            private readonly List<PBViewReward> _extraReward = new List<PBViewReward>();
            [global::ProtoBuf.ProtoMember(2, Name = @"extraReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<PBViewReward> extraReward
            {
                get { return _extraReward; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Wraps one list of rewards so that a list of such lists can be sent in a single repeated
        /// field.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSweepReward")]
        public class PBSweepReward : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// An empty list writes no tag-1 entries, so an empty wrapper serializes as an empty
            /// message.
            /// </summary>
            private readonly List<PBViewReward> _reward = new List<PBViewReward>();
            [global::ProtoBuf.ProtoMember(1, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<PBViewReward> reward
            {
                get { return _reward; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
