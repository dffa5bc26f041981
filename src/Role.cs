using System.Collections.Generic;
using UnityEngine;
using behaviac;
using Network;
using protocol;

// A fighter on the battle field (hero, tower, monster, NPC): a behaviour tree agent that runs the
// tree named in treePath (set by the spawner) every frame while it lives. It walks with its
// RoleMeshAgent, along its waypoints or toward a role, and attacks the enemies (roles of another
// force) within its cast distance. RoleManager holds the live roles. In a real-time PVP battle the
// room runs the heroes: their joystick moves, skills and hits go to the room, and every side
// (the sender's too) plays what the room sends back.
public partial class Role : Agent
{
    // The group of the local player.
    public static int local_group;

    public string treePath;
    public eRoleType type;
    public eGameForce force;
    public int typeid;
    public int group;
    public int object_id;
    public bool ismain;
    // Another player's hero, which the battle room's messages move.
    public bool remote;
    public float hp = 100;
    // It attacks within castDistance; the hostage NPC tracks enemies within maxTrackSpace.
    public float castDistance = 1.5f;
    public float maxTrackSpace = 10;
    // The plain attack: the damage of a hit, and the seconds between two hits.
    public float attack = 10;
    public float attackInterval = 1;
    // The hp it has taken from others.
    public float attRoleHPTotal;
    public Role target;
    // The tower the defense monster walks to.
    public Role temp_tower;
    public Transform cachedTransform;
    // The last role that attacked it.
    public Role attToMeRole;
    // The role's model, and the states that the guide's and skills' conditions read and set: the
    // tree runs only while ai_enable.
    public GameObject bodyObj;
    public bool ai_enable = true;
    public bool canControl = true;
    public bool isInvincibility;
    public bool isEndure;
    public bool isboss;
    // The radius of its body on the ground (its shadow).
    public float radius = 0.5f;
    public bool isUserMoving;
    public int level = 1;
    // The fight properties by eRPVType (LF is hp; _LF, the full hp, is the hp it is born with).
    public int[] propertys = new int[System.Enum.GetValues(typeof(eRPVType)).Length];
    public AIStatus aiStatus;
    // A PVP hero's player and its skills.
    public string HeroName;
    public int VipLevel;
    public List<HeroSkillEntiry> customSkills = new List<HeroSkillEntiry>();
    // The joystick's direction while the player moves it (isUserMoving).
    public Vector3 JoyStickMove;

    // A skill set of a hero: its file and the skills with their keys.
    public class HeroSkillEntiry
    {
        public string heroxml;
        public int[] skillid;
        public KeyMap[] keyMaps;
    }

    private WayPoints _waypoints;
    private RoleMeshAgent _agent;
    private Vector3 _bornPosition;
    private float _nextAttackTime;
    private bool _dead;

    public bool ishero
    {
        get { return type == eRoleType.TYPE_HERO; }
    }

    public bool ismonster
    {
        get { return type == eRoleType.TYPE_MONSTER; }
    }

    public float scale
    {
        get { return cachedTransform.localScale.x; }
    }

    public int GetProperty(eRPVType type)
    {
        return type == eRPVType.LF ? (int)hp : propertys[(int)type];
    }

    public bool is_in_local_group
    {
        get { return group == local_group; }
    }

    // Seen when its model shows.
    public bool isVisible
    {
        get { return bodyObj != null && bodyObj.activeSelf; }
    }

    // Where it stands now (a move or a jump puts it there at once).
    public Vector3 lastPosition
    {
        get { return cachedTransform.position; }
    }

    public WayPoints waypoints
    {
        get { return _waypoints; }
        set
        {
            _waypoints = value;
            if (value != null)
            {
                value._role = this;
            }
        }
    }

    void Awake()
    {
        cachedTransform = transform;
        _agent = GetComponent<RoleMeshAgent>();
        if (_agent == null)
        {
            _agent = gameObject.AddComponent<RoleMeshAgent>();
        }
        propertys[(int)eRPVType._LF] = (int)hp;
        RoleManager.Add(this);
    }

    void Start()
    {
        _bornPosition = cachedTransform.position;
        LoadSkillSet();
        if (!string.IsNullOrEmpty(treePath))
        {
            LoadTree(treePath);
        }
        EventManager.FireEvent(ClientEvent.Create(EventID.RoleCreate, this));
        EventManager.RegisterEvent(EventID.JoyStick, OnJoyStickEvent);
    }

    void Update()
    {
        if (!_dead && ai_enable)
        {
            if (isUserMoving)
            {
                cachedTransform.position += JoyStickMove.normalized * _agent.speed * Time.deltaTime;
            }
            Tick();
        }
    }

    void OnDestroy()
    {
        RoleManager.Remove(this);
        EventManager.UnRegisterEvent(EventID.JoyStick, OnJoyStickEvent);
        EventManager.FireEvent(ClientEvent.Create(EventID.RoleDestroy, this));
    }

    // Not null, alive and active.
    public static bool IsActiveRole(Role role)
    {
        return role != null && !role._dead && role.gameObject.activeInHierarchy;
    }

    public static Role GetMain()
    {
        Role main = null;
        RoleManager.Foreach(RoleManager.Dispatcher.SetCondition((d, role) => role.ismain).SetHandler(role => { main = role; return false; }));
        return main;
    }

    // The main role while it is active, for the guide.
    public static Role MainForGuide()
    {
        Role main = GetMain();
        return IsActiveRole(main) ? main : null;
    }

    // The active role of that object id, or null.
    public static Role FindRoleActive(int id)
    {
        Role found = null;
        RoleManager.Foreach(RoleManager.Dispatcher.SetCondition((d, role) => role.object_id == id && IsActiveRole(role)).SetHandler(role => { found = role; return false; }));
        return found;
    }

    private float DistanceTo(Role role)
    {
        return Vector3.Distance(cachedTransform.position, role.cachedTransform.position);
    }

    private bool IsEnemyInRange(Role role, float range)
    {
        return IsActiveRole(role) && role.force != force && !Level.ignoreTypes.Contains(role.type) && DistanceTo(role) <= range;
    }

    private Role Nearest(RoleManager.RoleCondition condition)
    {
        Role found = null;
        float best = float.MaxValue;
        RoleManager.Foreach(RoleManager.Dispatcher.SetCondition(condition).SetHandler(role =>
        {
            float distance = DistanceTo(role);
            if (distance < best)
            {
                best = distance;
                found = role;
            }
            return true;
        }));
        return found;
    }

    // Picks the skill to cast next: a ready skill of the skill bar (not running, its CD over, its
    // condition met; in auto mode, of a slot opened for auto, slot i holding key CC_SkillStart + i)
    // rather than the attack; the role casts it within that skill's distance.
    // FAILURE without a skill set or a ready skill.
    public EBTStatus SelectSkill()
    {
        Skill selected = null;
        if (skillset != null)
        {
            skillset.Foreach((set, skill) =>
            {
                if (skill.key > KeyMap.CC_SkillStart && skill.key < KeyMap.CC_SkillEnd && skill.status == ACS.AC.RunStatus.UNINITED
                    && skill.IsCDEnd(this) && skill.CheckCondition(set)
                    && (!Level.runAsAutoMode || (Level.autoSkills & 1 << (skill.key - KeyMap.CC_SkillStart)) != 0))
                {
                    selected = skill;
                }
                return selected == null || selected.key == KeyMap.CC_Attack;
            });
        }
        _selectedKey = selected != null ? selected.key : KeyMap.CC_Attack;
        if (selected == null)
        {
            return EBTStatus.BT_FAILURE;
        }
        castDistance = selected.castDistance;
        return EBTStatus.BT_SUCCESS;
    }

    // Sets target to an enemy within range, not of a type that the level ignores: the preferred one,
    // else the current one unless the nearest is asked for, else the nearest. FAILURE, with no
    // target, when there is none; a role that loses its target stops walking toward it.
    public EBTStatus SelectTarget(Role preferred, float range, bool nearest)
    {
        Role found = IsEnemyInRange(preferred, range) ? preferred : !nearest && IsEnemyInRange(target, range) ? target : null;
        if (found == null)
        {
            found = Nearest((d, role) => IsEnemyInRange(role, range));
        }
        if (found == null && target != null)
        {
            _agent.Stop();
        }
        target = found;
        return found != null ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
    }

    // Casts the selected skill at the target, at most once every attackInterval seconds.
    public EBTStatus AttackTarget()
    {
        if (!IsActiveRole(target))
        {
            return EBTStatus.BT_FAILURE;
        }
        if (Time.time >= _nextAttackTime && CastSelected())
        {
            _nextAttackTime = Time.time + attackInterval;
        }
        return EBTStatus.BT_SUCCESS;
    }

    // In real-time PVP a local hero's skill begins at the room, which has it cast on every side
    // (PlaySkillResponseHandle); a role of another player casts only what the room sends.
    private bool CastSelected()
    {
        if (Level.battle_mode != eBattleMode.BATTLE_REALTIMEPVP)
        {
            return Execute(_selectedKey, null);
        }
        if (!is_in_local_group)
        {
            return false;
        }
        PlaySkillData data = new PlaySkillData { heroID = object_id, targetID = target.object_id, keyMap = (int)_selectedKey };
        KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.SkillBegin_Net, new SystemMSG.Entity(data));
        return true;
    }

    // In real-time PVP the attacker's side sends the hit to the room, and every side takes it
    // when the room sends it back (BeAttackImpl).
    private void Hurt(Role attacker, float damage)
    {
        attToMeRole = attacker;
        if (Level.battle_mode != eBattleMode.BATTLE_REALTIMEPVP)
        {
            BeAttackImpl(damage, AttackStatus.NORMAL);
        }
        else if (attacker.is_in_local_group)
        {
            HeroUpdateHpData data = new HeroUpdateHpData { heroId = object_id, value = damage, attackStatues = (int)AttackStatus.NORMAL };
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.SendUpdateHP, new SystemMSG.Entity(data));
        }
    }

    // Takes the hp of a hit, which counts for attToMeRole.
    public void BeAttackImpl(float value, AttackStatus status)
    {
        float taken = Mathf.Min(value, hp);
        hp -= taken;
        if (attToMeRole != null)
        {
            attToMeRole.attRoleHPTotal += taken;
        }
        if (hp <= 0)
        {
            Kill(false);
        }
    }

    public void AddProperty(eRPVType type, int value, eChangeReason reason)
    {
        propertys[(int)type] += value;
    }

    public void SetTarget(Role role)
    {
        target = role;
    }

    public void SetAIStatus(AIStatus status)
    {
        aiStatus = status;
    }

    // The joystick's direction; the role walks that way at its speed until it is zero.
    public void OnJoyStick(Vector3 direction)
    {
        JoyStickMove = direction;
        isUserMoving = direction != Vector3.zero;
    }

    // Outside real-time PVP the main role follows the joystick (UIStick).
    private void OnJoyStickEvent(ClientEvent e)
    {
        if (ismain) OnJoyStick(e.GetVector3(NameID.widget));
    }

    // Shows (true) or hides (false) the role, as its player comes back to or leaves the room.
    public void Hide_body(bool show)
    {
        gameObject.SetActive(show);
        EventManager.FireEvent(ClientEvent.Create(show ? EventID.BodyShow : EventID.BodyHide, this));
    }

    // The nearest active tower of another force, or null (also when the level ignores towers).
    public Role FindTower()
    {
        return Nearest((d, role) => role.type == eRoleType.TYPE_TOWER && !Level.ignoreTypes.Contains(role.type) && IsActiveRole(role) && role.force != force);
    }

    // Walks toward the role until it is within cast distance: RUNNING while it walks, SUCCESS
    // there, FAILURE when the role is not active.
    private EBTStatus Track(Role role)
    {
        if (!IsActiveRole(role))
        {
            return EBTStatus.BT_FAILURE;
        }
        if (DistanceTo(role) <= castDistance)
        {
            _agent.Stop();
            return EBTStatus.BT_SUCCESS;
        }
        _agent.SetDestination(role.cachedTransform.position);
        return EBTStatus.BT_RUNNING;
    }

    public EBTStatus TrackTarget()
    {
        return Track(target);
    }

    // A pass that walks toward the tower succeeds too, so that the next pass looks for enemies
    // within cast distance again.
    public EBTStatus TrackTower(Role tower)
    {
        EBTStatus status = Track(tower);
        return status == EBTStatus.BT_RUNNING ? EBTStatus.BT_SUCCESS : status;
    }

    // RUNNING until the waypoints report their end (at once without waypoints), then SUCCESS.
    public EBTStatus RunByWayPoints()
    {
        if (_waypoints == null || _waypoints.Update(_bornPosition, cachedTransform.position, _agent))
        {
            return EBTStatus.BT_SUCCESS;
        }
        return EBTStatus.BT_RUNNING;
    }

    // Puts the role at a random point within radius of center, standing.
    public void RandomPoint(Vector3 center, int radius)
    {
        Vector2 offset = UnityEngine.Random.insideUnitCircle * radius;
        cachedTransform.position = center + new Vector3(offset.x, 0, offset.y);
        _agent.Stop();
    }

    // Dies (RoleDie); with destroy it also leaves the scene now (RoleDestroy), else its body stays.
    public EBTStatus Kill(bool destroy)
    {
        if (!_dead)
        {
            _dead = true;
            hp = 0;
            _agent.Stop();
            if (skillset != null)
            {
                skillset.Run(KeyMap.CC_Die, null);
            }
            EventManager.FireEvent(ClientEvent.Create(EventID.RoleDie, this));
        }
        if (destroy)
        {
            Destroy(gameObject);
        }
        return EBTStatus.BT_SUCCESS;
    }
}
