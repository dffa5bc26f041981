/*
 * Applies server movement to roles. For each move entry it corrects the position of roles outside
 * the local group, then either stops the role or feeds the direction into its joystick input.
 */
using UnityEngine;

namespace Network
{
    public class PlayerMoveResponseHandle : Handle<protocol.PlayerMoveResponse>
    {
        public PlayerMoveResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);
            foreach (protocol.UserMove userMove in data.dataList)
            {
                foreach (protocol.RoleMove move in userMove.RoleMove)
                {
                    Role role = RealtimePVP.Instance.roleManager.GetRole(move.id);
                    // Moves for object IDs with no role are ignored.
                    if (role != null)
                    {
                        // Only roles outside the local group are corrected, and only when they
                        // drift more than 3 units; smaller drift is left to the joystick movement.
                        if (!role.is_in_local_group)
                        {
                            if (Vector3.Distance(role.cachedTransform.position, move.position.ToVector3()) > 3f)
                            {
                                role.cachedTransform.position = move.position.ToVector3();
                            }
                        }
                        Vector3 direction = move.direction.ToVector3();
                        // On an end-of-move entry, user movement and joystick input are cleared
                        // and the direction vector is written as the role's position.
                        if (move.isEndMove)
                        {
                            role.isUserMoving = false;
                            role.JoyStickMove = Vector3.zero;
                            role.cachedTransform.position = direction;
                        }
                        else
                        {
                            role.OnJoyStick(direction);
                        }
                    }
                }
            }
        }
    }
}
