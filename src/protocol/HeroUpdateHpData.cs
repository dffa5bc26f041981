/*
 * A protobuf-net message with a hero id, an HP value and an attack status, all required; unknown
 * fields are kept in the extension object.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroUpdateHpData")]
  public class HeroUpdateHpData : global::ProtoBuf.IExtensible
  {
    private int _heroId;
    private float _value;
    private int _attackStatues;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Field 1 is written as a plain varint, so a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// FixedSize float: always four bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float value
    {
      get { return _value; }
      set { _value = value; }
    }
    /// <summary>
    /// It is the tag number, 3, and not the name that the wire carries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attackStatues", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackStatues
    {
      get { return _attackStatues; }
      set { _attackStatues = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
