/*
 * Protobuf-net message of two required ints, selfHeroId and targetHeroId, as fields 1 and 2 in
 * varint form. Being required, both are written even when zero, and unknown fields are kept in
 * extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetTargetResponse")]
  public class SetTargetResponse : global::ProtoBuf.IExtensible
  {
    private int _selfHeroId;
    private int _targetHeroId;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"selfHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int selfHeroId
    {
      get { return _selfHeroId; }
      set { _selfHeroId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetHeroId
    {
      get { return _targetHeroId; }
      set { _targetHeroId = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
