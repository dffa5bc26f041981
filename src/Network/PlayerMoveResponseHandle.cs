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
            foreach (protocol.UserMove up in data.dataList)
            {
                foreach (protocol.RoleMove role in up.RoleMove)
                {
                    Role role_ = RealtimePVP.Instance.roleManager.GetRole(role.id);
                    if (role_ != null)
                    {
                        if (!role_.is_in_local_group)
                        {
                            if (Vector3.Distance(role_.cachedTransform.position, role.position.ToVector3()) > 3f)
                            {
                                role_.cachedTransform.position = role.position.ToVector3();
                            }
                        }
                        Vector3 m = role.direction.ToVector3();
                        if (role.isEndMove)
                        {
                            role_.isUserMoving = false;
                            role_.JoyStickMove = Vector3.zero;
                            role_.cachedTransform.position = m;
                        }
                        else
                        {
                            role_.OnJoyStick(m);
                        }
                    }
                }
            }
        }
    }
}
