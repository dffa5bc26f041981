/*
 * Protobuf-net message whose only field is a repeated list of HeroUpdateHpData messages. The list
 * is built with the object and never replaced, so a message with no entries deserializes to an
 * empty list, not null. Unknown fields are kept in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateHPResponse")]
  public class UpdateHPResponse : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<HeroUpdateHpData> _heroUpdateHpDatas = new global::System.Collections.Generic.List<HeroUpdateHpData>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, Name=@"heroUpdateHpDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroUpdateHpData> heroUpdateHpDatas
    {
      get { return _heroUpdateHpDatas; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
