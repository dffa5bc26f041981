/*
 * Tracks the roles owned by each player and the current target of each role. It applies server
 * responses for targets, properties and HP to the matching Role, and builds per-player move
 * messages. AddRole fills both the player-to-role-ID lists and the ID-to-Role map. The response
 * handlers and GenerateRoleMove index those maps directly, so the IDs must be registered first.
 */
using System.Collections.Generic;
using UnityEngine;
using Network;

public class PVPRoleManager 
{

    /// <summary>
    /// Maps a player ID to its role IDs in the order AddRole added them.
    /// </summary>
    Dictionary<uint, List<int>> playerOfRole = new Dictionary<uint, List<int>>();
    private Role _self;

    Dictionary<int, Role> roleMap = new Dictionary<int, Role>();
    public Dictionary<int, int> roleTarget = new Dictionary<int, int>();



    /// <summary>
    /// Resolved on first read as the first role registered for the player whose ID equals
    /// RealtimePVP.Instance.conv, then cached; it throws if that player or role is not registered
    /// yet.
    /// </summary>
    public Role selfRole
    {
        get
        {
            if (_self == null)
            {
                _self = roleMap[playerOfRole[RealtimePVP.Instance.conv][0]];
            }
            return _self;

        }
    }

    public void SetTarget(SystemMSG.Entity obj)
    {
        protocol.SetTargetResponse  res = obj.data as protocol.SetTargetResponse;
        // The target is stored before GetTarget runs, so the Role receives the new target, or null
        // when the target ID has no registered role.
        roleTarget[res.selfHeroId] = res.targetHeroId;
        roleMap[res.selfHeroId].SetTarget(GetTarget(res.selfHeroId));
        Debug.LogFormat("设置{0}的目标为{1}", res.selfHeroId, res.targetHeroId);
    }

    public void UpdateProperty(SystemMSG.Entity obj)
    {
        protocol.UpdatePropertyResponse res = obj.data as protocol.UpdatePropertyResponse;
        foreach (var d in res.heroUpdatePropertyDatas)
        {
            roleMap[d.heroId].AddProperty((eRPVType)d.etype, d.value, (eChangeReason)d.eChangeReason);
        }
    }



    public void UpdateHP(SystemMSG.Entity obj)
    {

        protocol.UpdateHPResponse res = obj.data as protocol.UpdateHPResponse;
        foreach (var d in res.heroUpdateHpDatas)
        {
            roleMap[d.heroId].BeAttackImpl(d.value, (AttackStatus)d.attackStatues);
        }
    }

    /// <summary>
    /// Returns null when the role has no recorded target or the target ID is not in roleMap.
    /// </summary>
    public Role GetTarget(int roleId)
    {
        Role role = null;
        if (roleTarget.ContainsKey(roleId))
        {
            roleMap.TryGetValue(roleTarget[roleId], out role);
        }
        return role;
    }
    public Role GetRole(int roleId)
    {
        Role role = null;
        roleMap.TryGetValue(roleId, out role);
        return role;
    }

    public List<protocol.RoleMove> GenerateRoleMove(uint playerId,Vector3 direction,bool isEndMove)
    {
        protocol.PVector3 v3 = null;
        var rolemovelist = new List<protocol.RoleMove>();
        var rolelist = playerOfRole[playerId];

        for (int i = 0; i < rolelist.Count; i++)
        {
            int roleId = rolelist [i];
            protocol.RoleMove move = new protocol.RoleMove();
            move.id = roleId;
            move.position = roleMap[roleId].cachedTransform.position.ToPVector3();
            // For an end move the direction field holds an absolute point, the role's position
            // plus the offset: position (1,0,2) with direction (0,0,1) sends (1,0,3). Otherwise
            // the raw direction is sent.
            if (isEndMove)
            {
                v3 = (roleMap[roleId].cachedTransform.position + direction).ToPVector3();
            }
            else
            {
                v3 = direction.ToPVector3 ();
            }
            move.direction = v3;
            move.isEndMove = isEndMove;
            rolemovelist.Add (move);
        }
        return rolemovelist;
    }

    public void AddRole(uint playerId,int roleId, Role role)
    {
        List<int> list = null;
        playerOfRole.TryGetValue(playerId, out list);

        if (list == null)
        {
            list = new List<int>();
            playerOfRole[playerId] = list;
        }
        list.Add(roleId);
        roleMap[roleId] = role;
    }
    /// <summary>
    /// Only the first matching ID is removed from the player's list; roleMap keeps its entry.
    /// </summary>
    public void RemoveRole(uint playerId, uint roleId)
    {
        List<int> list = playerOfRole[playerId];
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] == roleId)
            {
                playerOfRole[playerId].RemoveAt(i);
                break;
            }
        }

    } 
}
