/*
 * Protobuf-net message pairing a required heroxml string (field 1) with two repeated int lists,
 * skillID and keyMap (fields 2 and 3). Unknown fields read off the wire are kept in
 * extensionObject, so they survive a re-serialize.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPHeroSkill")]
  public class PVPHeroSkill : global::ProtoBuf.IExtensible
  {
    private string _heroxml;
    /// <summary>
    /// The list is created here and never replaced, so it is never null and deserializing adds to
    /// it. Each entry goes out with its own tag, since the member is not marked packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillID = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _keyMap = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroxml", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroxml
    {
      get { return _heroxml; }
      set { _heroxml = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillID
    {
      get { return _skillID; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"keyMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> keyMap
    {
      get { return _keyMap; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
