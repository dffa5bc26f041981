/*
 * protobuf-net contract for the heartbeat request, with no fields. The extension object keeps any
 * unknown fields that arrive so they survive reserialisation.
 */
using ProtoBuf;
using System;

namespace protocol
{
    [Serializable, ProtoContract(Name = @"HeartBeatRequest")]
    public class HeartBeatRequest : IExtensible
    {
        public HeartBeatRequest() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
}
