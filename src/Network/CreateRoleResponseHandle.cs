using System.Collections.Generic;
using UnityEngine;

namespace Network
{
    public class CreateRoleResponseHandle : Handle<protocol.CreateRoleResponse>
    {
        public CreateRoleResponseHandle()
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
                Role existRole = RealtimePVP.Instance.roleManager.GetRole(heroDataItem.objectID);
                if (existRole != null)
                {
                    existRole.Hide_body(true);
                }
                else
                {
                    int typeID = heroDataItem.typeID;
                    if (typeID != 0)
                    {
                        LevelConfig.HeroItem hi = new LevelConfig.HeroItem();
                        hi.force = (eGameForce)playerData.camp;
                        hi.object_id = heroDataItem.objectID;
                        hi.typeid = typeID;
                        LevelConfig.HeroItem.HeroPos hp = new LevelConfig.HeroItem.HeroPos();
                        hp.pos = heroDataItem.heroPos.pos.ToVector3();
                        hp.rotation = heroDataItem.heroPos.rotation;
                        hp.speed = heroDataItem.heroPos.speed;
                        hi.heroPos = hp;
                        hi.heroHp = heroDataItem.heroHp;
                        hi.fashionID = heroDataItem.fashionID;
                        hi.heroName = playerData.name;
                        hi.vipLevel = playerData.vipLevel;

                        if (Level.scene != null)
                        {
                            Level.scene.CreateHero(hi, (int)playerData.conv, delegate (Role role)
                            {
                                role.hp = hi.heroHp;
                                // The local player's first hero is the main role, which the skill bar casts for.
                                role.ismain = role.is_in_local_group && Role.GetMain() == null;
                                role.HeroName = hi.heroName;
                                role.VipLevel = hi.vipLevel;
                                role.propertys = heroDataItem.propertyValues.ToArray();
                                for (int j = 0; j < heroDataItem.heroSkill.Count; j++)
                                {
                                    protocol.PVPHeroSkill pkhs = heroDataItem.heroSkill[j];
                                    Role.HeroSkillEntiry hse = new Role.HeroSkillEntiry();
                                    hse.heroxml = pkhs.heroxml;
                                    int skillId_count = pkhs.skillID.Count;
                                    hse.skillid = new int[skillId_count];
                                    hse.keyMaps = new KeyMap[skillId_count];
                                    for (int k = 0; k < pkhs.skillID.Count; k++)
                                    {
                                        
                                        hse.skillid[k] = pkhs.skillID[k];
                                        hse.keyMaps[k] = (KeyMap)pkhs.keyMap[k];
                                    }
                                    role.customSkills.Add(hse);
                                }
                            });

                        }
                    }
                }

            }
        }
    }
}
