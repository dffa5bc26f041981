/*
 * Declares two protobuf-net messages, a request and a response, with no declared fields, so the
 * message type itself is the signal. Any fields a sender adds are captured in the extension object
 * instead of being dropped.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadedLevelRequest")]
  public class LoadedLevelRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension buffer stays null until protobuf-net asks for it with createIfMissing set to
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadedLevelResponse")]
  public class LoadedLevelResponse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
