/*
 * Protobuf-net message pairing an int id with a position and a direction as nested PVector3
 * messages and an isEndMove flag, all required fields 1 to 4. UserMove carries a list of these.
 * Unknown fields are kept in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleMove")]
  public class RoleMove : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Position and direction are each written as a tagged, length-prefixed PVector3 sub-message
    /// whose content is 15 bytes.
    /// </summary>
    private PVector3 _position;
    private PVector3 _direction;
    private bool _isEndMove;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVector3 position
    {
      get { return _position; }
      set { _position = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVector3 direction
    {
      get { return _direction; }
      set { _direction = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isEndMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isEndMove
    {
      get { return _isEndMove; }
      set { _isEndMove = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
