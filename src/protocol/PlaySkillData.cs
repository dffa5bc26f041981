/*
 * Protobuf-net message of three required ints, heroID, targetID and keyMap, as fields 1 to 3,
 * written as plain varints. Unknown fields are kept in extensionObject.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlaySkillData")]
  public class PlaySkillData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With TwosComplement, a value from 0 to 127 takes one byte, while a negative one such as -1
    /// is sign-extended to 64 bits and takes ten.
    /// </summary>
    private int _heroID;
    private int _targetID;
    private int _keyMap;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroID
    {
      get { return _heroID; }
      set { _heroID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"keyMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int keyMap
    {
      get { return _keyMap; }
      set { _keyMap = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
