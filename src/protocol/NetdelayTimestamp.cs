/*
 * protobuf-net message contracts for clock sync and latency measurement. Each request carries the
 * client's send time, and the matching reply echoes it back so the handler can compute the round
 * trip without keeping its own state. The tag numbers must match the server's schema, because
 * renumbering a member changes the bytes on the wire. Every member is required and uses
 * TwosComplement, which writes a signed long as a plain varint, so a negative value costs ten
 * bytes. Each class keeps an extension object for unknown fields.
 */
using ProtoBuf;
using System;

namespace protocol
{
    /// <summary>
    /// 对时请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"TimestampRequest")]
    public class TimestampRequest : IExtensible
    {
        public TimestampRequest() { }

        /// <summary>
        /// Client clock in milliseconds at send time, as produced by Utils.GetTimestamp.
        /// </summary>
        private long _c2sTimestamp;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when its value is 0, which it would
        /// otherwise omit as a default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 对时返回
    /// </summary>
    [Serializable, ProtoContract(Name = @"TimestampResponse")]
    public class TimestampResponse : IExtensible
    {
        public TimestampResponse() { }

        /// <summary>
        /// Echo of the request's send time; the handler subtracts it from the current time to get
        /// the round trip.
        /// </summary>
        private long _c2sTimestamp;
        [ProtoMember(1, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }

        /// <summary>
        /// The server's clock when it handled the request; the handler compares it with the echoed
        /// send time to estimate the offset.
        /// </summary>
        private long _s2cTimestamp;
        [ProtoMember(2, IsRequired = true, Name = @"s2cTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long s2cTimestamp
        {
            get { return _s2cTimestamp; }
            set { _s2cTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 对时请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoomStartTimestampRequest")]
    public class RoomStartTimestampRequest : IExtensible
    {
        public RoomStartTimestampRequest() { }

        /// <summary>
        /// Same layout as TimestampRequest, sent under its own message type so the reply also
        /// carries the room start time.
        /// </summary>
        private long _c2sTimestamp;
        [ProtoMember(1, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }

    /// <summary>
    /// 对时返回
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoomStartTimestampResponse")]
    public class RoomStartTimestampResponse : IExtensible
    {
        public RoomStartTimestampResponse() { }

        /// <summary>
        /// Echo of the request's send time, used to compute the round trip.
        /// </summary>
        private long _c2sTimestamp;
        [ProtoMember(1, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }

        /// <summary>
        /// The server's clock at reply time; the handler uses it for the offset estimate.
        /// </summary>
        private long _s2cTimestamp;
        [ProtoMember(2, IsRequired = true, Name = @"s2cTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long s2cTimestamp
        {
            get { return _s2cTimestamp; }
            set { _s2cTimestamp = value; }
        }


        /// <summary>
        /// Tag 3 is the room's start time on the server clock; the handler stores it only along
        /// with a new best round-trip estimate.
        /// </summary>
        private long _roomStartTimestamp;
        [ProtoMember(3, IsRequired = true, Name = @"roomStartTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long roomStartTimestamp
        {
            get { return _roomStartTimestamp; }
            set { _roomStartTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 网络延迟请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"NetdelayRequest")]
    public class NetdelayRequest : IExtensible
    {
        public NetdelayRequest() { }

        /// <summary>
        /// Client send time, echoed back in NetdelayResponse.
        /// </summary>
        private long _c2sTimestamp;
        [ProtoMember(1, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 网络延迟返回
    /// </summary>
    [Serializable, ProtoContract(Name = @"NetdelayResponse")]
    public class NetdelayResponse : IExtensible
    {
        public NetdelayResponse() { }

        /// <summary>
        /// The client-to-server delay in milliseconds, filled in by the server; tag 1 here, unlike
        /// the timestamp messages where tag 1 is the send time.
        /// </summary>
        private long _c2sNetdelay;
        [ProtoMember(1, IsRequired = true, Name = @"c2sNetdelay", DataFormat = DataFormat.TwosComplement)]
        public long c2sNetdelay
        {
            get { return _c2sNetdelay; }
            set { _c2sNetdelay = value; }
        }

        /// <summary>
        /// Tag 2 echoes the request's send time, which the handler subtracts from the current time
        /// to get the round trip.
        /// </summary>
        private long _c2sTimestamp;
        [ProtoMember(2, IsRequired = true, Name = @"c2sTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long c2sTimestamp
        {
            get { return _c2sTimestamp; }
            set { _c2sTimestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
