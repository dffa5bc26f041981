/*
 * Protobuf-net message pairing a required uint frame (field 1) with a repeated list of RoleMove
 * messages (field 2). The list is never null, and unknown fields are kept in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserMove")]
  public class UserMove : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Written as a varint, so frame numbers up to 127 cost one byte and larger ones up to five.
    /// </summary>
    private uint _frame;
    private readonly global::System.Collections.Generic.List<RoleMove> _RoleMove = new global::System.Collections.Generic.List<RoleMove>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint frame
    {
      get { return _frame; }
      set { _frame = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"RoleMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleMove> RoleMove
    {
      get { return _RoleMove; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
