/*
 * Protobuf-net message whose required fields 1 to 4 are conv (uint), camp, name and vipLevel, and
 * whose field 5, heros, is a repeated list of PVPHeroData messages. Unknown fields are held in
 * extensionObject, so they round-trip.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPPlayerData")]
  public class PVPPlayerData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Written as a plain varint: values up to 127 take one byte, and the largest uint takes five.
    /// </summary>
    private uint _conv;
    private int _camp;
    private string _name;
    private int _vipLevel;
    /// <summary>
    /// Never null, since it is created here and has no setter. A deserialized message's heroes are
    /// appended to it, and each goes out as its own tagged, length-prefixed sub-message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PVPHeroData> _heros = new global::System.Collections.Generic.List<PVPHeroData>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"conv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint conv
    {
      get { return _conv; }
      set { _conv = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int camp
    {
      get { return _camp; }
      set { _camp = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PVPHeroData> heros
    {
      get { return _heros; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
