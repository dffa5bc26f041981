/*
 * Protobuf-net message with a single repeated field of HeroUpdatePropertyData entries, each
 * written as its own tagged, length-prefixed sub-message. It has the same layout as
 * UpdatePropertyResponse, so the bytes of one read as the other. The list is never null, and
 * unknown fields are kept in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdatePropertyRequest")]
  public class UpdatePropertyRequest : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<HeroUpdatePropertyData> _heroUpdatePropertyDatas = new global::System.Collections.Generic.List<HeroUpdatePropertyData>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, Name=@"heroUpdatePropertyDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroUpdatePropertyData> heroUpdatePropertyDatas
    {
      get { return _heroUpdatePropertyDatas; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
