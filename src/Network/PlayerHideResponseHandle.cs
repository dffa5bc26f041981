/*
 * Handles a player-hide message by calling Hide_body(false) on each of that player's heroes, the
 * opposite argument to the one the create-role handler passes. Every object ID must resolve to a
 * role.
 */
using System.Collections.Generic;

namespace Network
{
    public class PlayerHideResponseHandle : Handle<protocol.PlayerHideResponse>
    {
        public PlayerHideResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);
            protocol.PVPPlayerData playerData = data.playerData;
            List<protocol.PVPHeroData> heroDatas = playerData.heros;
            for (int i = 0; i < heroDatas.Count; i++)
            {
                protocol.PVPHeroData heroDataItem = heroDatas[i];
                Role role = RealtimePVP.Instance.roleManager.GetRole(heroDataItem.objectID);
                role.Hide_body(false);
            }
        }
    }
}
