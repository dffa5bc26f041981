using UnityEngine;

// Other players' heroes leave the room: their roles go, and those still waiting for the scene are dropped.
public class OtherRoleLeaveHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_LeaveRoom_Notify nty = new MSG_LeaveRoom_Notify();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        nty.Read(reader);
        reader.EndRead();
        foreach (int objectID in nty.ObjectIDs)
        {
            Role role;
            if (objectID != 0 && PacketHandler.m_role_dict.TryGetValue(objectID, out role))
            {
                PacketHandler.m_role_dict.Remove(objectID);
                if (role != null)
                {
                    Object.Destroy(role.gameObject);
                }
            }
            PacketHandler.m_creat_role_temp.RemoveAll(item => item.object_id == objectID);
        }
        return true;
    }
}
