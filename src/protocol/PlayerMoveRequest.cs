/*
 * protobuf-net contract for a movement request. Its single required member, tag 1, holds one
 * UserMove and is encoded as a length-prefixed nested message under DataFormat.Default.
 */
using ProtoBuf;
using System;

namespace protocol
{
    [Serializable, ProtoContract(Name = @"PlayerMoveRequest")]
    public class PlayerMoveRequest : IExtensible
    {
        public PlayerMoveRequest() { }

        private UserMove _data;
        /// <summary>
        /// Being required, this member must be set before serialising; a null UserMove fails to
        /// encode.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]

        public UserMove data
        {
            get { return _data; }
            set { _data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
