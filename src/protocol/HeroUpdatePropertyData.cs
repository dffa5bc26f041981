/*
 * A protobuf-net message with four required ints: a hero id, an etype, a value and a change reason
 * number; unknown fields it receives go to the extension object.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroUpdatePropertyData")]
  public class HeroUpdatePropertyData : global::ProtoBuf.IExtensible
  {
    private int _heroId;
    private int _etype;
    private int _value;
    /// <summary>
    /// Kept as an int rather than the eChangeReason enum, so any number reads without error, and
    /// casting it back is left to the reader.
    /// </summary>
    private int _eChangeReason;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when its value is zero, so a receiver
    /// always sees all four tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"etype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int etype
    {
      get { return _etype; }
      set { _etype = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"eChangeReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eChangeReason
    {
      get { return _eChangeReason; }
      set { _eChangeReason = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
