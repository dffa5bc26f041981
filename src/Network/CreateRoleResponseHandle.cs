/*
 * Handles the server's create-role message for one player. Heroes the role manager already holds
 * get Hide_body(true), the opposite argument to the one PlayerHideResponseHandle passes. For each
 * new hero, a LevelConfig.HeroItem is filled from the player's camp, name and VIP level and from
 * the hero's ID, type, position, HP and fashion, then handed to Level.scene.CreateHero. Its
 * callback gets the created role and copies HP, name, VIP level, property values and the hero's
 * skill sets onto it. NetworkFrame.Execute drains this message from its queue and runs the
 * handler.
 */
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
            // Every hero in the list belongs to this one player, so camp, name, VIP level and conv
            // are taken from playerData rather than from the hero entry.
            protocol.PVPPlayerData playerData = data.playerData;
            List<protocol.PVPHeroData> heroDatas = playerData.heros;
            for (int i = 0; i < heroDatas.Count; i++)
            {
                protocol.PVPHeroData heroDataItem = heroDatas[i];
                Role existRole = RealtimePVP.Instance.roleManager.GetRole(heroDataItem.objectID);
                // A known object ID means the role already exists, so it is reused rather than
                // created a second time.
                if (existRole != null)
                {
                    existRole.Hide_body(true);
                }
                else
                {
                    int typeID = heroDataItem.typeID;
                    // Entries with typeID 0 create nothing and are skipped.
                    if (typeID != 0)
                    {
                        LevelConfig.HeroItem heroItem = new LevelConfig.HeroItem();
                        heroItem.force = (eGameForce)playerData.camp;
                        heroItem.object_id = heroDataItem.objectID;
                        heroItem.typeid = typeID;
                        LevelConfig.HeroItem.HeroPos heroPos = new LevelConfig.HeroItem.HeroPos();
                        heroPos.pos = heroDataItem.heroPos.pos.ToVector3();
                        heroPos.rotation = heroDataItem.heroPos.rotation;
                        heroPos.speed = heroDataItem.heroPos.speed;
                        heroItem.heroPos = heroPos;
                        heroItem.heroHp = heroDataItem.heroHp;
                        heroItem.fashionID = heroDataItem.fashionID;
                        heroItem.heroName = playerData.name;
                        heroItem.vipLevel = playerData.vipLevel;

                        // If no scene is loaded, the hero is dropped; nothing queues it for later.
                        if (Level.scene != null)
                        {
                            // heroItem and heroDataItem are declared inside the loop, so each
                            // callback captures its own hero's values even if it runs after the
                            // loop has moved on.
                            Level.scene.CreateHero(heroItem, (int)playerData.conv, delegate (Role role)
                            {
                                role.hp = heroItem.heroHp;
                                // The local player's first hero is the main role, which the skill bar casts for.
                                role.ismain = role.is_in_local_group && Role.GetMain() == null;
                                role.HeroName = heroItem.heroName;
                                role.VipLevel = heroItem.vipLevel;
                                // Copies the property list into a new array rather than sharing
                                // the list.
                                role.propertys = heroDataItem.propertyValues.ToArray();
                                for (int j = 0; j < heroDataItem.heroSkill.Count; j++)
                                {
                                    protocol.PVPHeroSkill heroSkill = heroDataItem.heroSkill[j];
                                    Role.HeroSkillEntiry skillEntry = new Role.HeroSkillEntiry();
                                    skillEntry.heroxml = heroSkill.heroxml;
                                    int skillId_count = heroSkill.skillID.Count;
                                    skillEntry.skillid = new int[skillId_count];
                                    // skillid and keyMaps are parallel arrays sized by
                                    // skillID.Count, so keyMap must hold at least that many
                                    // entries or the index below throws.
                                    skillEntry.keyMaps = new KeyMap[skillId_count];
                                    for (int k = 0; k < heroSkill.skillID.Count; k++)
                                    {
                                        
                                        skillEntry.skillid[k] = heroSkill.skillID[k];
                                        skillEntry.keyMaps[k] = (KeyMap)heroSkill.keyMap[k];
                                    }
                                    role.customSkills.Add(skillEntry);
                                }
                            });

                        }
                    }
                }

            }
        }
    }
}
