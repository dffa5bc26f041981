/*
 * Drives the client side of a real-time battle. A lazily created, scene-persistent singleton owns
 * the role, skill and room managers, and init binds network events to them. Local HP, property and
 * joystick changes are forwarded to the server over the KCP session. RegisterSceneLoadEndEvent
 * ties in scene loading: its handler reports the loaded level and then switches to listening for
 * role creation. Update and LateUpdate tick the skill and room managers each frame, and OnGUI
 * shows debug buttons for connecting, latency and room-time requests and a thread-pool load test.
 */
using Network;
using static Network.SystemMSG;
using protocol;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using VeldaVel.AutoUpdate;
using static EventManager;

public class RealtimePVP : MonoBehaviour
{
    /// <summary>
    /// Minimum gap in seconds between two non-zero joystick sends, which allows at most 20 moves
    /// per second; see OnJoyStick_Net.
    /// </summary>
    private const float interval = 0.05f;
    public PVPRoleManager roleManager;//角色状态
    public PVPSkillManager skillManager;//技能状态

    public uint frame;//服务器帧

    private static RealtimePVP realtimePVP;
    /// <summary>
    /// Conversation id passed to Connect, from the client settings (pvpConv); the debug text field
    /// edits it, and Connect also uses it as the local group.
    /// </summary>
    public uint conv = UpdateCfg.It.pvpConv;
    private Vector3 lastSendDir = Vector3.zero;//上次发送的方向
    /// <summary>
    /// Set by Connect and passed to GenerateRoleMove as the group whose roles are moved.
    /// </summary>
    private uint tempThisGroup;//当前房间Id
    private float lastSendTime;  //上次摇杆输入时间
    public PVPRoomManager roomManager;
    /// <summary>
    /// 请在此构造 RealtimePVP 对象
    /// </summary>
    private RealtimePVP()
    {

    }
    /// <summary>
    /// 获取对象
    /// </summary>
    public static RealtimePVP Instance
    {
        get
        {
            // The first access creates the host GameObject, keeps it across scene loads and runs
            // init once; later calls return the same component.
            if (realtimePVP == null)
            {
                GameObject realtimePVPGameObject = new GameObject();
                realtimePVP = realtimePVPGameObject.AddComponent<RealtimePVP>();
                DontDestroyOnLoad(realtimePVPGameObject);
                realtimePVPGameObject.name = "RealtimePVP";
                realtimePVP.init();
            }

            return realtimePVP;
        }
    }

    /// <summary>
    /// 调试按钮
    /// </summary>
    public void OnGUI()
    {
        // Reparsed on every GUI pass; uint.Parse throws if the text is not a valid unsigned
        // number, so the field must stay numeric.
        conv = uint.Parse(GUILayout.TextField(conv.ToString()));

        if (GUILayout.Button("连接服务器"))
        {
            this.Connect(conv);
        }

        if (GUILayout.Button("请求延迟"))
        {
            NetdelayRequest netdelayRequest = new NetdelayRequest
            {
                c2sTimestamp = Utils.GetTimestamp()
            };
            var netBean = Utils.ToProtocolBuffer(MSG.netdelay, netdelayRequest);

            KcpClient.instance.kcpSession.Send(netBean);
        }
        if (GUILayout.Button("请求房间时间"))
        {
            RoomStartTimestampRequest request = new RoomStartTimestampRequest
            {
                c2sTimestamp = Utils.GetTimestamp()
            };
            var netBean = Utils.ToProtocolBuffer(MSG.roomStartTimestamp, request);
            KcpClient.instance.kcpSession.Send(netBean);
        }


        if (GUILayout.Button("压力测试"))
        {
            // The load test runs on a pool thread so the GUI frame is not blocked while it sends.
            ThreadPool.QueueUserWorkItem(test);
        }
    }
    void test(object state)
    {
        // 10000 rounds of 4 request pairs send 80000 messages, and the 10 ms sleep per round makes
        // the run last at least 100 seconds.
        for (int i = 0; i < 10000; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                RoomStartTimestampRequest request = new RoomStartTimestampRequest
                {
                    c2sTimestamp = Utils.GetTimestamp()
                };
                var netBean = Utils.ToProtocolBuffer(MSG.roomStartTimestamp, request);
                KcpClient.instance.kcpSession.Send(netBean);

                NetdelayRequest netdelayRequest = new NetdelayRequest
                {
                    c2sTimestamp = Utils.GetTimestamp()
                };
                var netBean1 = Utils.ToProtocolBuffer(MSG.netdelay, netdelayRequest);

                KcpClient.instance.kcpSession.Send(netBean1);
            }
            Thread.Sleep(10);
        }
Debug.Log("压力测试结束");
    }

    public void Begin()
    {

    }

    void Update()
    {
        if (skillManager != null)
        {
            skillManager.Update();
        }
    }

    /// <summary>
    /// 因为Role中如果刚生成有可能调用不存在的监听事件，所以把Role中的UpdateData移过来，在最后调用
    /// </summary>
    void LateUpdate()
    {
        roomManager.LateUpdate();
    }

    /// <summary>
    /// 加载完成后通知服务器
    /// </summary>
    /// <param name="eve"></param>
    void onSceneLoadEnd(ClientEvent eve)
    {
        // Tell the server the level is loaded, then unregister so this runs once per registration,
        // and only after that start collecting created roles.
        LoadedLevelRequest loadedLevelRequest = new LoadedLevelRequest();
        KcpClient.instance.kcpSession.Send(MSG.loadedLevel, loadedLevelRequest);

        UnRegisterSceneLoadEndEvent();
        RegisterEvent(EventID.RoleCreate, this.onRoleCreate);
    }

    /// <summary>
    /// Role创建
    /// </summary>
    /// <param name="eve"></param>
    void onRoleCreate(ClientEvent eve)
    {
        Role role = eve.target as Role;
        if (role != null)
        {
            Debug.Log("创建了 role:" + role);
            // Roles are indexed by group and object id; events whose target is not a Role are
            // ignored.
            RealtimePVP.Instance.roleManager.AddRole((uint)role.group, role.object_id, role);
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void init()
    {
        // The managers must exist before the bindings below, which pass their methods as handlers.
        this.roleManager = new PVPRoleManager();
        this.skillManager = new PVPSkillManager();
        this.roomManager = new PVPRoomManager();

        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.JoyStick_Net, OnJoyStick_Net);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.SkillBegin_Net, skillManager.OnSkillBegin_Net);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.TargetList_Response, FlushTargetList);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.SetTarget_Response, roleManager.SetTarget);
        // Send events carry local changes out to the server, while the plain UpdateHP and
        // UpdateProperty events coming from the server go to roleManager.
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.SendUpdateHP, OnUpdateHP);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.UpdateHP, roleManager.UpdateHP);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.SendUpdateProperty, OnUpdateProperty);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.UpdateProperty, roleManager.UpdateProperty);
        KcpClient.instance.systemMSG.BindingEvent(Network.SystemMSG.EventID.RoomStartTimestamp_Response,roomManager.OnGetTimestamp);


    }

 

    private void OnUpdateProperty(Entity obj)
    {
        UpdatePropertyRequest request = new UpdatePropertyRequest();
        // The payload is cast with as, so data of another type adds null to the request list.
        request.heroUpdatePropertyDatas.Add(obj.data as HeroUpdatePropertyData);
        KcpClient.instance.kcpSession.Send(MSG.updateProprety,request);
    }

    private void OnUpdateHP(Entity obj)
    {
        UpdateHPRequest updataHPRequest = new UpdateHPRequest();
        updataHPRequest.heroUpdateHpDatas.Add(obj.data as HeroUpdateHpData);
        KcpClient.instance.kcpSession.Send(MSG.updateHP, updataHPRequest);
    }


    /// <summary>
    /// 刷新目标列表
    /// </summary>
    /// <param name="obj"></param>
    private void FlushTargetList(Entity obj)
    {

        RealtimePVP_Battle_Top.Intance.TargetListEntiry = obj;//更新UI
    }

    /// <summary>
    /// 注册加载完成事件
    /// </summary>
    public void RegisterSceneLoadEndEvent()
    {
        RegisterEvent(EventID.SceneLoadEnd, this.onSceneLoadEnd);
    }
    /// <summary>
    /// 取消注册加载完成事件
    /// </summary>
    public void UnRegisterSceneLoadEndEvent()
    {
        UnRegisterEvent(EventID.SceneLoadEnd, this.onSceneLoadEnd);
    }

    /// <summary>
    /// 连接服务器
    /// </summary>
    /// <param name="conv"></param>
    public void Connect(uint conv)
    {
        KcpClient.instance.kcpSession.Connect(UpdateCfg.It.pvpHost, UpdateCfg.It.pvpPort, conv, 0);
        // The room's start sets the clock offset and the server frame.
        KcpClient.instance.kcpSession.Send(MSG.roomStartTimestamp, new RoomStartTimestampRequest { c2sTimestamp = Utils.GetTimestamp() });
        // The conversation id doubles as the local group for Role and for move requests.
        Role.local_group = (int)conv;
        this.tempThisGroup = conv;
    }


    /// <summary>
    /// 摇杆移动
    /// </summary>
    /// <param name="e"></param>
    private void OnJoyStick_Net(Entity e)
    {
        Vector3 dir = (Vector3)e.data;
        // Throttle example: after a send at 1.00 s, a move at 1.03 s is dropped and one at 1.06 s
        // goes out. A zero direction skips the throttle, so a stop is never lost.
        if (dir != Vector3.zero && Time.realtimeSinceStartup - lastSendTime < interval)
        {
            return;
        }
        lastSendTime = Time.realtimeSinceStartup;
        PlayerMoveRequest playerMoveRequest = new PlayerMoveRequest();
        playerMoveRequest.data = new UserMove();
        // The server frame the move is made in.
        playerMoveRequest.data.frame = frame;
     
        RoleMove roleMove = new RoleMove();

        // 如果方向为 0, 上次方向不为 0, 则发送一位停止移动的信息
        if (dir == Vector3.zero && lastSendDir != Vector3.zero)
        {
            // The stop message repeats the last sent direction with the stop flag set.
            playerMoveRequest.data.RoleMove.AddRange(roleManager.GenerateRoleMove((tempThisGroup), lastSendDir, true));

            KcpClient.instance.kcpSession.Send(MSG.playerMove, playerMoveRequest);
        }
        else if (dir != Vector3.zero)
        {
            playerMoveRequest.data.RoleMove.AddRange(roleManager.GenerateRoleMove((tempThisGroup), dir, false));
            KcpClient.instance.kcpSession.Send(MSG.playerMove, playerMoveRequest);
        }
        else
        {
            // A zero input after a zero input sends nothing and leaves lastSendDir unchanged.
            return;
        }

        // Remembered so that the next zero input can tell whether a stop must be sent.
        lastSendDir = dir;
    }

    /// <summary>
    /// 析构
    /// </summary>
    public void Destroy()
    {
        UnRegisterEvents();
    }

    void OnDestroy()
    {
        Destroy();
    }

    /// <summary>
    /// 解绑事件
    /// </summary>
    private void UnRegisterEvents()
    {
        UnRegisterSceneLoadEndEvent();
        UnRegisterEvent(EventID.RoleCreate, this.onRoleCreate);
        SystemMSG systemMSG = KcpClient.instance.systemMSG;
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.JoyStick_Net, OnJoyStick_Net);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.SkillBegin_Net, skillManager.OnSkillBegin_Net);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.TargetList_Response, FlushTargetList);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.SetTarget_Response, roleManager.SetTarget);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.SendUpdateHP, OnUpdateHP);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.UpdateHP, roleManager.UpdateHP);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.SendUpdateProperty, OnUpdateProperty);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.UpdateProperty, roleManager.UpdateProperty);
        systemMSG.RemoveEvent(Network.SystemMSG.EventID.RoomStartTimestamp_Response, roomManager.OnGetTimestamp);
    }
}
