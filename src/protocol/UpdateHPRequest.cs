/*
 * Sends a batch of HeroUpdateHpData entries as repeated field 2 of a protobuf-net message.
 * Undeclared fields are kept in the extension object.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateHPRequest")]
  public class UpdateHPRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<HeroUpdateHpData> _heroUpdateHpDatas = new global::System.Collections.Generic.List<HeroUpdateHpData>();
    /// <summary>
    /// Each entry is written with its own tag 0x12 and length prefix. Nothing is written when the
    /// list is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"heroUpdateHpDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroUpdateHpData> heroUpdateHpDatas
    {
      get { return _heroUpdateHpDatas; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
