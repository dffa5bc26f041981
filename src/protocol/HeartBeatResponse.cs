/*
 * protobuf-net contract for the heartbeat reply, with no fields. The extension object keeps any
 * unknown fields that arrive so they survive reserialisation.
 */
using ProtoBuf;
using System;

namespace protocol
{
    [Serializable, ProtoContract(Name = @"HeartBeatResponse")]
    public class HeartBeatResponse : IExtensible
    {
        public HeartBeatResponse() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
}
