/*
 * Defines the movement messages for protobuf-net. The request holds one UserMove as required field
 * 1, while both response types hold a repeated UserMove list under that same field number. Field 1
 * is encoded the same way whether it holds a single message or a repeated one. So the bytes of a
 * request with one move also decode as a response whose list has one entry. Unknown fields in any
 * of these messages are kept in an extension object that is only created when needed.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerMoveResponse")]
  public class PlayerMoveResponse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This property has no setter, so a new message always starts with an empty list and decoding
    /// adds to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserMove> _dataList = new global::System.Collections.Generic.List<UserMove>();
    [global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserMove> dataList
    {
      get { return _dataList; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleMoveRequest")]
  public class RoleMoveRequest : global::ProtoBuf.IExtensible
  {
    private UserMove _data;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Required, so it is written on every serialize as tag 0x0A followed by the length-prefixed
    /// UserMove.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public UserMove data
    {
      get { return _data; }
      set { _data = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleMoveResponse")]
  public class RoleMoveResponse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<UserMove> _dataList = new global::System.Collections.Generic.List<UserMove>();
    [global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserMove> dataList
    {
      get { return _dataList; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
