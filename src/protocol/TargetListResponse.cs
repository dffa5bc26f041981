/*
 * Protobuf-net message holding one repeated int field, targetList. The list is created with the
 * object and has no setter, so it is never null and an empty response leaves it empty. Unknown
 * fields stay in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TargetListResponse")]
  public class TargetListResponse : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _targetList = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, Name=@"targetList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> targetList
    {
      get { return _targetList; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
