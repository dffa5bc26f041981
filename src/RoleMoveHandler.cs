using UnityEngine;

// Another player's move: his role walks to the position (x, y, z), turned by the rotation, at the speed given.
public class RoleMoveHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_Move_Item move = new MSG_Move_Item();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        move.Read(reader);
        reader.EndRead();
        Role role;
        if (PacketHandler.m_role_dict.TryGetValue(move.S_ID, out role) && role != null)
        {
            RoleMeshAgent agent = role.GetComponent<RoleMeshAgent>();
            if (move.Position[4] > 0)
            {
                agent.speed = move.Position[4];
            }
            agent.SetDestination(new Vector3(move.Position[0], move.Position[1], move.Position[2]));
            role.cachedTransform.localEulerAngles = new Vector3(0, move.Position[3], 0);
        }
        return true;
    }
}
