using System;
using System.Collections.Generic;
using UnityEngine;
using behaviac;
using Network;

// The battle level: a behaviour tree agent that runs the tree of its battle mode (setup, wait for
// the scene to load, install the battle HUD, wait for the battle to end). The scene names the tree
// in treePath and tells when its load ends (isLoadEnd) and when the battle is over (isBattleEnd).
// A real-time PVP level joins its room when the load ends (RealtimePVP).
public class Level : Agent
{
    public static Level scene;
    public static eBattleMode battle_mode = eBattleMode.BATTLE_NONE;
    public static bool runAsAutoMode;
    public static bool ignoreSkillCD;
    // The skill slots opened to auto play and to the player's buttons (bit i: slot i).
    public static int autoSkills;
    public static int manualSkills;
    // The role types that the battle leaves out.
    public static readonly List<eRoleType> ignoreTypes = new List<eRoleType>();
    // The battle room's moves and skills, received and to send (PacketHandler clears them).
    static readonly List<MSG_Move_Item> positions = new List<MSG_Move_Item>();
    static readonly List<MSG_Skill_Item> skills = new List<MSG_Skill_Item>();
    static readonly List<MSG_Skill_Item> sendSkills = new List<MSG_Skill_Item>();

    // The scene camera's offset from the main role.
    public static Vector3 CameraOffset;

    public string treePath;
    // The waves of the level's monsters (the guide's conditions read their states).
    public LevelConfig levelConfig;
    public float duration;
    public int copy_type;
    public bool isBattleEnd;
    bool loadEnd;
    readonly Dictionary<int, UIProgressBar> hpBars = new Dictionary<int, UIProgressBar>();

    // Starts the shadows and fires SceneLoadEnd when the load ends; the guide's environment changes either way.
    public bool isLoadEnd
    {
        get { return loadEnd; }
        set
        {
            if (loadEnd == value) return;
            loadEnd = value;
            if (value && battle_mode == eBattleMode.BATTLE_REALTIMEPVP) JoinRealtimePVP();
            if (value) CharacterShadow.Intance.Init();
            if (value) EventManager.FireEvent(ClientEvent.Create(EventID.SceneLoadEnd));
            EventManager.FireEvent(ClientEvent.Create(EventID.GuideEventOccur));
        }
    }

    // Connects to the room with the player's conv; the room hears of the load from RealtimePVP's
    // handler of SceneLoadEnd, and then creates every player's heroes.
    void JoinRealtimePVP()
    {
        if (KcpClient.instance == null) new GameObject("KcpClient").AddComponent<KcpClient>();
        RealtimePVP pvp = RealtimePVP.Instance;
        pvp.RegisterSceneLoadEndEvent();
        pvp.Connect(pvp.conv);
    }

    // Puts a hero of the item into the battle for the group, loads its body (its model and the
    // weapon of its fashion, CharacterFashion) under it, and hands it to onCreated once the body is
    // in and the role has started.
    public void CreateHero(LevelConfig.HeroItem item, int group, Action<Role> onCreated)
    {
        Role role = new GameObject("hero" + item.object_id).AddComponent<Role>();
        role.type = eRoleType.TYPE_HERO;
        role.force = item.force;
        role.typeid = item.typeid;
        role.object_id = item.object_id;
        role.group = group;
        if (item.heroPos != null)
        {
            role.cachedTransform.position = item.heroPos.pos;
            role.cachedTransform.localEulerAngles = new Vector3(0, item.heroPos.rotation, 0);
            role.GetComponent<RoleMeshAgent>().speed = item.heroPos.speed;
        }
        CharacterFashion.getFashionBody(item.typeid, null, body =>
        {
            if (body != null && role != null)
            {
                body.transform.SetParent(role.cachedTransform, false);
                role.bodyObj = body;
                AnimationEvents.Get(body);
            }
            StartCoroutine(HeroCreated(role, onCreated));
        }, item.fashionID);
    }

    // The battle's statics start anew with each level.
    void Awake()
    {
        scene = this;
        battle_mode = eBattleMode.BATTLE_NONE;
        ignoreSkillCD = false;
        runAsAutoMode = false;
    }

    void Start()
    {
        autoSkills = manualSkills = 0;
        ignoreTypes.Clear();
        LoadTree(treePath);
    }

    void Update() { Tick(); }

    public static List<MSG_Move_Item> GetPositionArray() { return positions; }
    public static List<MSG_Skill_Item> GetSkillArray() { return skills; }
    public static List<MSG_Skill_Item> GetSendSkillArray() { return sendSkills; }

    System.Collections.IEnumerator HeroCreated(Role role, System.Action<Role> callback)
    {
        yield return null;
        if (role != null && callback != null)
        {
            callback(role);
        }
    }

    // Destroys the children of the transform.
    public static void ClearTransform(Transform parent)
    {
        foreach (Transform child in parent)
        {
            Destroy(child.gameObject);
        }
    }

    void OnDestroy() { if (scene == this) scene = null; }

    // The speed of the battle's clock (HeroProperty).
    public static void SetSpeed(float speed)
    {
        Time.timeScale = speed;
    }

    // The level is paused while no battle runs (HeroProperty.setLevelPause).
    public static bool IsPause()
    {
        return battle_mode == eBattleMode.BATTLE_NONE;
    }

    // The life left to the local group's roles, from 0 to 1.
    public float GroupLifePercent()
    {
        return GroupLifePercent(Role.local_group);
    }

    // The life left to the group's roles, from 0 to 1.
    public static float GroupLifePercent(int group)
    {
        float life = 0, full = 0;
        RoleManager.Foreach(RoleManager.Dispatcher.SetCondition((d, role) => role.group == group).SetHandler(role =>
        {
            life += role.GetProperty(eRPVType.LF);
            full += role.GetProperty(eRPVType._LF);
            return true;
        }));
        return full > 0 ? life / full : 0;
    }

    // The level's children that hold its portals and its off-mesh links.
    public Transform GetPortalHolder()
    {
        return transform.Find("portal");
    }

    public Transform GetOffMeshLinkHolder()
    {
        return transform.Find("offmeshlink");
    }

    public static EBTStatus OpenSkillAuto(int slot)
    {
        autoSkills |= 1 << slot;
        return EBTStatus.BT_SUCCESS;
    }

    public static EBTStatus OpenSkillManual(int slot)
    {
        manualSkills |= 1 << slot;
        return EBTStatus.BT_SUCCESS;
    }

    public static EBTStatus AddIgnoreType(eRoleType type)
    {
        if (!ignoreTypes.Contains(type)) ignoreTypes.Add(type);
        return EBTStatus.BT_SUCCESS;
    }

    public EBTStatus EnableSkillCDTime()
    {
        ignoreSkillCD = false;
        return EBTStatus.BT_SUCCESS;
    }

    public EBTStatus IgnoreSkillCDTime()
    {
        ignoreSkillCD = true;
        return EBTStatus.BT_SUCCESS;
    }

    // The HP bars of the groups, a bar "hp<group>" each, which follow the group's life left.
    public EBTStatus InstallBTHP(int group0, int group1, int group2)
    {
        Transform bars = new GameObject("BTHP").transform;
        foreach (int group in new[] { group0, group1, group2 })
        {
            if (bars.Find("hp" + group) != null) continue;
            UIProgressBar bar = new GameObject("hp" + group).AddComponent<UIProgressBar>();
            bar.transform.SetParent(bars, false);
            hpBars[group] = bar;
        }
        return EBTStatus.BT_SUCCESS;
    }

    void LateUpdate()
    {
        foreach (KeyValuePair<int, UIProgressBar> bar in hpBars)
            if (bar.Value != null) bar.Value.value = GroupLifePercent(bar.Key);
    }

    // The battle's labels: nothing in the code says what they show, so they stand as an empty object.
    public EBTStatus InstallBTLabel()
    {
        new GameObject("BTLabel");
        return EBTStatus.BT_SUCCESS;
    }

    // The joystick.
    public EBTStatus InstallStick()
    {
        UIStick.Intance.Init();
        return EBTStatus.BT_SUCCESS;
    }

    // Pushes the joystick forward.
    public EBTStatus PushJoyStickFoward(float vertical, float horizontal)
    {
        UIStick.PushJoyStick(vertical, horizontal);
        return EBTStatus.BT_SUCCESS;
    }

    public EBTStatus InstallBTTop()
    {
        Normal_UIBattle_top.Intance.gameObject.SetActive(true);
        return EBTStatus.BT_SUCCESS;
    }

    // PVP battles show the same top bar.
    public EBTStatus InstallPVPBTTop()
    {
        return InstallBTTop();
    }

    public EBTStatus InstallBTSkills()
    {
        UIBattleSkill.Intance.Fill(manualSkills);
        return EBTStatus.BT_SUCCESS;
    }

    // The camp war and PVP battles use the same skill bar.
    public EBTStatus InstallBTCampWarSkills()
    {
        return InstallBTSkills();
    }

    public EBTStatus InstallPVPSkills()
    {
        return InstallBTSkills();
    }

    // The effect of a daily copy (its art is a blank placeholder).
    public EBTStatus InstallDailyCopyEffect(int copyType)
    {
        new GameObject("DailyCopyEffect" + copyType);
        return EBTStatus.BT_SUCCESS;
    }

    // Runs until the battle is over, counting its duration.
    public EBTStatus WaitForBattleEnd()
    {
        duration += Time.deltaTime;
        return isBattleEnd ? EBTStatus.BT_SUCCESS : EBTStatus.BT_RUNNING;
    }
}
