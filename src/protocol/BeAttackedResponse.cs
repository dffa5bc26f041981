/*
 * Pairs a required frame number (field 1) with repeated HeroBeAttackedData entries (field 2) in a
 * protobuf-net message. Unknown fields go to an extension object that is only created when needed.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeAttackedResponse")]
  public class BeAttackedResponse : global::ProtoBuf.IExtensible
  {
    private uint _frame;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<HeroBeAttackedData> _beAttackedData = new global::System.Collections.Generic.List<HeroBeAttackedData>();
    /// <summary>
    /// IsRequired makes the frame be written on every serialize, even when it is 0. TwosComplement
    /// means a plain varint, so a frame of 300 takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint frame
    {
      get { return _frame; }
      set { _frame = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"beAttackedData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroBeAttackedData> beAttackedData
    {
      get { return _beAttackedData; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
