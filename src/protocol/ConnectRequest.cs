/*
 * protobuf-net contract for the connect request, with no fields. The extension object keeps any
 * unknown fields that arrive so they survive reserialisation.
 */
using ProtoBuf;
using System;

namespace protocol
{
    [Serializable, ProtoContract(Name = @"ConnectRequest")]
    public class ConnectRequest : IExtensible
    {
        public ConnectRequest() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
}
