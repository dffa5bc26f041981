/*
 * Turns binary battle-server messages into scene updates. On first use, PreDispatch builds a table
 * pairing ScriptState message ids with HandleInterface objects, then routes each incoming Int16 id
 * to the matching handler. Static state shared with those handlers holds roles by object id,
 * heroes waiting for the scene, the enter-room reply and the skill id slots. The static
 * constructor hooks the scene-load and role-create events so pending heroes get built and local
 * roles get registered. clearTempData resets this state and the Level arrays.
 */
using UnityEngine;
using System;
using Network;
using System.Collections.Generic;

public class PacketHandler
{
	public static TcpSocketClient battleThread = null;
    /// <summary>
    /// Returns whether the message was handled; PreDispatch passes that result back to its caller.
    /// </summary>
    private delegate bool Handler(short id, byte[] data);

    public static NoneParamCallBack new_skill_coming = null;
    /// <summary>
    /// Pairs a numeric wire id with its handler; the HandleInterface constructor binds that
    /// object's ResponseMsg.
    /// </summary>
    private class Uncompressor
    {
        public int id;
        public Handler handler;
        public Uncompressor(int i, Handler h)
        {
            id = i;
            handler = h;
        }
        public Uncompressor(int i, HandleInterface h)
        {
            id = i;
            handler = h.ResponseMsg;
        }
    }
    /// <summary>
    /// Built once, sized by MID_COUNT and indexed by MessageID value; slots without a handler stay
    /// null.
    /// </summary>
    static Uncompressor[] mProcessors = null;
    static Dictionary<ScriptState.MessageID, HandleInterface> handles = new Dictionary<ScriptState.MessageID, HandleInterface>();
    /// <summary>
    /// 已装载的技能id队列
    /// </summary>
    public static int[] m_skill_id = new int[4];
    public  static int[] skill_id
    {
        // Returns the same array, not a copy, so callers writing to it change m_skill_id.
        get
        {
            return m_skill_id;
        }
    }

    public static MSG_EnterRoom_Ack enter_info = null;
    public static MSG_EnterRoom_Ack GetCampwarEnterInfo() 
    {
        return PacketHandler.enter_info;
    }

    public static int _MsgNo = 0;
    public static int MsgNo
    {
        get
        {
            // Each read returns the current value and then increments it, giving 0, 1, 2, and so
            // on; merely reading the property advances the counter.
            return _MsgNo++;
        }
    }

    /// <summary>
    /// Runs before the class is first used, so the event hooks exist only after some code touches
    /// PacketHandler.
    /// </summary>
    static PacketHandler()
    {
        EventManager.RegisterEvent(EventID.SceneLoadEnd, onLevelLoadEnd);
        EventManager.RegisterEvent(EventID.RoleCreate, onRoleCreate);
    }

    public static void clearTempData()
    {
        Level.GetPositionArray().Clear();
        Level.GetSkillArray().Clear();
        Level.GetSendSkillArray().Clear();
        m_creat_role_temp.Clear();
        m_role_dict.Clear();
    }
    public static int hostForce = 0;

    public static Dictionary<int , Role > m_role_dict = new Dictionary<int, Role >();
    private static void onRoleCreate(ClientEvent e)
    {
        Role _item = e.target as Role;
        // Only roles in the local group are registered, and an id already present is ignored, so
        // the first role for an id stays.
        if(_item.is_in_local_group && !m_role_dict.ContainsKey(_item.object_id) )
        m_role_dict.Add(_item.object_id , _item);
    }

    public static Dictionary<int, Role> GetRoleDict {
        get {
            return m_role_dict;
        }
    }

    public static List<LevelConfig.HeroItem> m_creat_role_temp = new List<LevelConfig.HeroItem>();
    private static void onLevelLoadEnd(ClientEvent e)
    {
        // Heroes queued in m_creat_role_temp are created once the scene has loaded. The top 16
        // bits of object_id go in as the second argument, so 0x00030005 passes 3.
        if (Level.scene == null)
        {
            return;
        }
        if (m_creat_role_temp.Count > 0)
        {
            for(int x = 0; x < m_creat_role_temp.Count; ++x)
            {
                LevelConfig.HeroItem item = m_creat_role_temp[x];
                Level.scene.CreateHero(item, item.object_id >> 16,
                    (Role role) =>
                {
                    role.hp = item.heroHp;
                    OnCreateRole(item, role);
                });
            }

            m_creat_role_temp.Clear();
        }

        // Enables only the child of effectforce whose name matches hostForce: hostForce 2 shows
        // "2" and hides "1", "3" and "4", while 0 hides all four.
        Transform _force_transform = Level.scene.transform.FindChild("effectforce");
        if (_force_transform != null)
        {
            for (int i = 1; i <= 4; i++)
            {
                Transform _temp_transform = _force_transform.FindChild(i.ToString());
                if (_temp_transform != null)
                {
                    _temp_transform.gameObject.SetActive(hostForce.ToString().Equals(_temp_transform.name));
                }
            }
        }

    }

    public static void OnCreateRole(LevelConfig.HeroItem item, Role role)
    {
        if(item == null || role == null)
        {
            return;
        }

        // Every role passed here is marked remote. Rotation and hero type are set only when
        // heroPos exists.
        role.remote = true;
        role.propertys[(int)eRPVType._LF] = (int)role.hp;
        if(item.heroPos != null)
        {
            Vector3 _euler = Vector3.zero;
            _euler.y = item.heroPos.rotation;
            role.cachedTransform.localEulerAngles = _euler;
            role.type = eRoleType.TYPE_HERO;
        }

        if (item != null && !m_role_dict.ContainsKey(item.object_id))
        {
            m_role_dict.Add(item.object_id, role);
        }
    }

    public static bool PreDispatch(Int16 id, byte[] data)
    {
        // Returns false while ScriptState is missing or reports no message ids. mProcessors then
        // stays null, so the next call tries to build it again.
        if( mProcessors == null)
        {
            ScriptState state = ScriptState.Instance;
            if (state == null || state.MID_COUNT() <= 0)
            {
                return false;
            }
            mProcessors = new Uncompressor[state.MID_COUNT()];

            handles[ScriptState.MessageID.MSG_MOVE_STATE] = new RoleMoveHandler();
            handles[ScriptState.MessageID.MSG_ENTER_ROOM_ACK] = new MainRoleEnterRoomHandler();
            handles[ScriptState.MessageID.MSG_HERO_STATE] = new HeroStateHandler();
            handles[ScriptState.MessageID.MSG_ENTER_ROOM_NTY] = new OtherRoleEnterRoomHandler();
            handles[ScriptState.MessageID.MSG_LEAVE_ROOM_NTY] = new OtherRoleLeaveHandler();
            handles[ScriptState.MessageID.MSG_SKILL_STATE] = new OtherRoleReleaseSkillHandler();
            handles[ScriptState.MessageID.MSG_NEW_SKILL_NTY] = new MainRoleNewSkillHandler();
            handles[ScriptState.MessageID.MSG_REVIVE_NTY] = new OnRoleReviveHandler();
            handles[ScriptState.MessageID.MSG_PLAYER_QUERY_ACK] = new OnRoleRequestCrystalInfoHandler();
            handles[ScriptState.MessageID.MSG_PLAYER_CHANGE_ACK] = new OnRoleChangeCrystalHandler();
            handles[ScriptState.MessageID.MSG_START_CARRY_ACK] = new OnRoleStartCarryCrystalHandler();
            handles[ScriptState.MessageID.MSG_KILL_EVENT_ACK] = new OnPlayerKillEventHandler();
            handles[ScriptState.MessageID.MSG_ALL_DIE_NTY] = new NotifiRevieViewHandler();
            handles[ScriptState.MessageID.MSG_FINISH_CARRY_ACK] = new OnRoleFinishCarryCrystalHandler();
            handles[ScriptState.MessageID.MSG_CAMPBAT_CHAT_REQ] = new OnRecvBattleChatHandler();
            //处理镇妖台战场心跳
            handles[ScriptState.MessageID.MSG_HEART_BEAT] = new OnRecvBattleHeartBeatHandler();
            //处理镇妖台战场挤人
            handles[ScriptState.MessageID.MSG_KICKOFF_OLD_CONNECTION_PLAYER] = new OnKickPlayerHandler();
            //镇妖台战场  收到 水晶信息，可以判断分区
            handles[ScriptState.MessageID.MSG_PLAYER_CRYSTAL_STATE] = new OnOtherCrystalStateHandler();
            //处理镇妖台战场  水晶根基破碎提示视图
            handles[ScriptState.MessageID.MSG_CAMPWAR_TIP] = new CampWarNoticeDestoryHandler();
            //处理镇妖台战场  玩家收到至少8名玩家应答 通知邀请者
            handles[ScriptState.MessageID.MSG_CALLCAMPMEN_ACK] = new CallCampwarMemHandler();
            //群英会room 和 主城一致
            handles[ScriptState.MessageID.GUILDMSG_ENTER_ROOM_ACK] = new MainRoleEnterRoomHandler();
            handles[ScriptState.MessageID.GUILDMSG_ENTER_ROOM_NTY] = new OtherRoleEnterRoomHandler();
            handles[ScriptState.MessageID.GUILDMSG_LEAVE_ROOM_NTY] = new OtherRoleLeaveHandler();
            handles[ScriptState.MessageID.GUILDMSG_MOVE_STATE] = new RoleMoveHandler();
            handles[ScriptState.MessageID.GUILDMSG_SKILL_STATE] = new OtherRoleReleaseSkillHandler();
            handles[ScriptState.MessageID.GUILDMSG_ALL_DIE_NTY] = new NotifiRevieViewHandler();

            // Each handler goes in the slot of its enum value and carries the wire id from
            // state.MID, so every enum value used must be below MID_COUNT.
            foreach (var pair in handles)
            {
                mProcessors[(int)pair.Key] = new Uncompressor(state.MID(pair.Key), pair.Value.ResponseMsg);
            }
        }

        // Linear search by wire id. The first matching slot decides, and a slot with no handler
        // makes the call return false.
        int length = mProcessors.Length;
        for (int i = 0; i < length; i++)
        {
            Uncompressor x = mProcessors[i];
            if (x != null && x.id == id)
            {
                if (x.handler != null)
                {
                    return x.handler(id, data);
                }
                break;
            }
        }

        return false;
    }
}
