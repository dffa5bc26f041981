namespace protocol
{
  // The id of a message on the real-time PVP link: the first 4 bytes (little-endian) of each
  // message, before its protobuf body. The server stand-in uses the same values.
  public enum MSG
  {
    connect = 1,
    timestamp,
    netdelay,
    playerMove,
    createRole,
    playerHide,
    playSkill,
    nearbyTargetList,
    setTarget,
    roomStartTimestamp,
    updateHP,
    updateProprety,
    loadedLevel,
  }
}
