/*
 * Reports one player's data in a protobuf-net message, as required field 1 holding a PVPPlayerData
 * sub-message.
 */
namespace protocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerHideResponse")]
  public class PlayerHideResponse : global::ProtoBuf.IExtensible
  {
    private PVPPlayerData _playerData;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Uses nested message encoding: tag byte 0x0A, then the length, then the PVPPlayerData bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPPlayerData playerData
    {
      get { return _playerData; }
      set { _playerData = value; }
    }
    global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
