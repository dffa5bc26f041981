// The heroes' HP from the server.
public class HeroStateHandler : HandleInterface
{
    /// <summary>
    /// Parses the notice with the shared reader, between BeginRead and EndRead, then sets hp on
    /// each hero whose ObjectID maps to a live role.
    /// </summary>
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_HeroState_Nty nty = new MSG_HeroState_Nty();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        nty.Read(reader);
        reader.EndRead();
        foreach (MSG_HeroItem hero in nty.Heros)
        {
            Role role;
            if (PacketHandler.m_role_dict.TryGetValue(hero.ObjectID, out role) && role != null)
            {
                role.hp = hero.CurHp;
            }
        }
        // Always true, so this message never reaches the TCP listeners or Lua.
        return true;
    }
}
