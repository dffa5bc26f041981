/*
 * Carries a list of PlaySkillData entries as repeated field 2 of a protobuf-net message. Field 1
 * is not declared, so data arriving under that number lands in the extension object.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlaySkillRequest")]
  public class PlaySkillRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<PlaySkillData> _playSkillDatas = new global::System.Collections.Generic.List<PlaySkillData>();
    /// <summary>
    /// An empty list writes no bytes for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"playSkillDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlaySkillData> playSkillDatas
    {
      get { return _playSkillDatas; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
