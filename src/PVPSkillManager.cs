/*
 * Buffers skill entities from OnSkillBegin_Net and, on each Update, sends them all in one
 * PlaySkillRequest over the KCP session while logging their key maps.
 */
using System.Collections.Generic;
using UnityEngine;
using Network;


using System.Text;
public class PVPSkillManager 
{

    List<SystemMSG.Entity> playSkillEntities = new List<SystemMSG.Entity>();

    public void Update()
    {
        if(playSkillEntities.Count > 0)
        {
            protocol.PlaySkillRequest req = new protocol.PlaySkillRequest();

            StringBuilder sb = new StringBuilder();
            sb.Append("发送技能:");
            for (int i = 0; i < playSkillEntities.Count; i++)
            {
                var data = playSkillEntities[i].data as protocol.PlaySkillData;
                req.playSkillDatas.Add(data) ;
                sb.Append(data.keyMap);
                sb.Append(",");
            }
            Debug.Log(sb);

            KcpClient.instance.kcpSession.Send<protocol.PlaySkillRequest>(protocol.MSG.playSkill, req);
            // Cleared only after sending, so entities added later go out with the next Update's
            // request.
            playSkillEntities.Clear();
        }

    }

    public void OnSkillBegin_Net(SystemMSG.Entity e)
    {
        Debug.Log("Add Skill");
        this.playSkillEntities.Add(e);
    }
}
