/*
 * A protobuf-net message describing one PVP hero: two ids, a nested position message, HP, a
 * fashion id, a list of property values and a list of skill messages. The five single fields are
 * required; the two lists are repeated fields that may be empty.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPHeroData")]
  public class PVPHeroData : global::ProtoBuf.IExtensible
  {
    private int _objectID;
    private int _typeID;
    private PVPHeroPos _heroPos;
    private float _heroHp;
    private int _fashionID;
    /// <summary>
    /// Readonly and created up front, so the lists are never null; having no setter, they are
    /// filled in place when a message is read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _propertyValues = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<PVPHeroSkill> _heroSkill = new global::System.Collections.Generic.List<PVPHeroSkill>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"objectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int objectID
    {
      get { return _objectID; }
      set { _objectID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    /// <summary>
    /// DataFormat.Default on a message type writes the position as a nested, length-prefixed
    /// submessage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"heroPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPHeroPos heroPos
    {
      get { return _heroPos; }
      set { _heroPos = value; }
    }
    /// <summary>
    /// A four-byte float, unlike the varint ints around it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"heroHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float heroHp
    {
      get { return _heroHp; }
      set { _heroHp = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fashionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fashionID
    {
      get { return _fashionID; }
      set { _fashionID = value; }
    }
    /// <summary>
    /// Repeated ints that are not packed, so each value goes with its own tag; an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"propertyValues", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> propertyValues
    {
      get { return _propertyValues; }
    }
    [global::ProtoBuf.ProtoMember(7, Name=@"heroSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PVPHeroSkill> heroSkill
    {
      get { return _heroSkill; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
