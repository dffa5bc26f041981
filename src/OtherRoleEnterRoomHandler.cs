/*
 * Parses MSG_EnterRoom_Notify with the shared PacketReader and turns each hero of each battle
 * object into a LevelConfig.HeroItem. The camp, name and VIP level come from the owning object,
 * and the rest comes from the hero. The duplicate check looks only at PacketHandler.m_role_dict,
 * not at the waiting list.
 */
using UnityEngine;

// Other players in the room: their heroes are created now if the scene has loaded, else they wait
// in PacketHandler.m_creat_role_temp for the scene's load. Empty slots (object id 0) and heroes
// already there are skipped.
public class OtherRoleEnterRoomHandler : HandleInterface
{
    public bool ResponseMsg(short id, byte[] data)
    {
        MSG_EnterRoom_Notify nty = new MSG_EnterRoom_Notify();
        PacketReader reader = PacketReader.instance();
        reader.BeginRead(data);
        nty.Read(reader);
        reader.EndRead();
        foreach (MSG_BattleObj obj in nty.BatObjs)
        {
            foreach (MSG_HeroObj hero in obj.Heros)
            {
                if (hero.ObjectID == 0 || PacketHandler.m_role_dict.ContainsKey(hero.ObjectID))
                {
                    continue;
                }
                LevelConfig.HeroItem item = new LevelConfig.HeroItem();
                item.force = (eGameForce)obj.BatCamp;
                item.object_id = hero.ObjectID;
                item.typeid = hero.HeroID;
                item.heroHp = hero.CurHp;
                item.fashionID = hero.FashionID;
                item.heroName = obj.Name;
                item.vipLevel = obj.VipLevel;
                item.heroPos = new LevelConfig.HeroItem.HeroPos();
                // Position holds x, y and z, then rotation and speed, so it needs at least five
                // entries.
                item.heroPos.pos = new Vector3(hero.Position[0], hero.Position[1], hero.Position[2]);
                item.heroPos.rotation = hero.Position[3];
                item.heroPos.speed = hero.Position[4];
                if (Level.scene != null && Level.scene.isLoadEnd)
                {
                    // The second argument is the object id shifted right by 16 bits; for object id
                    // 0x00030005 it is 3.
                    Level.scene.CreateHero(item, item.object_id >> 16, (Role role) =>
                    {
                        // Once the role exists, its hp is set from the message, and then the role
                        // goes to PacketHandler.OnCreateRole along with its item.
                        role.hp = item.heroHp;
                        PacketHandler.OnCreateRole(item, role);
                    });
                }
                else
                {
                    PacketHandler.m_creat_role_temp.Add(item);
                }
            }
        }
        return true;
    }
}
