/*
 * Defines a protobuf-net message whose only payload is a repeated HeroBeAttackedData field, number
 * 2. Fields it does not declare are kept in the extension object, so they survive a read and
 * re-write.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeAttackedRequest")]
  public class BeAttackedRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<HeroBeAttackedData> _paramKeys = new global::System.Collections.Generic.List<HeroBeAttackedData>();
    /// <summary>
    /// This property has no setter, so it is never null and protobuf-net adds to it when reading.
    /// Each entry is written as tag 0x12 followed by a length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"paramKeys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroBeAttackedData> paramKeys
    {
      get { return _paramKeys; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
