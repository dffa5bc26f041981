/*
 * protobuf-net contract for the connect reply, with no fields. The extension object keeps any
 * unknown fields that arrive so they survive reserialisation.
 */
using ProtoBuf;
using System;

namespace protocol
{
    [Serializable, ProtoContract(Name = @"ConnectResponse")]
    public class ConnectResponse : IExtensible
    {
        public ConnectResponse() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
}
