/*
 * Teleports the local group to the far end of an OffMeshLink when the main role steps into a
 * fan-shaped area around the portal, then moves the scene camera after the main role. Start
 * activates the link and centers the selector on the portal's position at that moment. Update runs
 * the test each frame and disables the component once the link is gone, and OnDestroy deactivates
 * the link. Links are looked up by name in a static cache that all portals share.
 */
using System.Collections.Generic;
using UnityEngine;

public class Portal : MonoBehaviour
{
    private static string resources = "/Resources/";
    public float radius = 3;
    public int wave_start = 0;
    public string effect;
    [SerializeField]
    private UnityEngine.OffMeshLink _link;

    private static bool _mustReBuild = false;
    public Transform cachedTransform;

    private Portal()
    {
        // Built per instance so that the lambda reads this portal's link. Each role is placed
        // around the link end (spread 0 for bosses, 2 otherwise), turned to the end's rotation,
        // and has its waypoint index recomputed from the new position.
        handler = (Role role) =>
        {
            role.RandomPoint(link.endTransform.position, role.isboss ? 0 : 2);
            role.cachedTransform.localEulerAngles = link.endTransform.localEulerAngles;
            if(role.waypoints != null)
            {
                role.waypoints.ReCalcWayStatus(role.lastPosition);
            }
            return true;
        };
    }

    private RoleManager.RoleHandler handler;
    private static RoleManager.RoleCondition condition;

    public UnityEngine.OffMeshLink link
    {
        get
        {
            return _link;
        }
        // Needs cachedTransform to be set, by OnEnable or Create, before assignment, because
        // assigning a link moves the portal onto that link's position.
        set
        {
            _link = value;
            if (_link != null)
            {
                cachedTransform.position = _link.transform.position;
            }
        }
    }

    /// <summary>
    /// Shared by every portal and level. It is filled on first use, when empty, or on reBuild;
    /// otherwise it is searched as is, even for another level, until ClearLinkListCache empties it.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.OffMeshLink> linklist = null;
    public static void ClearLinkListCache()
    {
        if (linklist != null)
        {
            linklist.Clear();
        }
    }
    public static UnityEngine.OffMeshLink FindOffMeshLink(Level level, string linkname, bool reBuild = false)
    {
        if (level == null || string.IsNullOrEmpty(linkname))
        {
            return null;
        }
        if (linklist == null || linklist.Count <= 0 || reBuild)
        {
            if (linklist == null)
            {
                linklist = new System.Collections.Generic.List<UnityEngine.OffMeshLink>();
            }
            level.GetComponents<OffMeshLink>(linklist);
            level.GetComponentsInChildren(true, linklist);
            // A freshly collected link starts inactive; the Start of the portal holding it
            // activates it again.
            if (linklist.Count > 0)
            {
                for (int i = 0; i < linklist.Count; i++)
                {
                    var link = linklist[i];
                    if (link != null)
                    {
                        link.activated = false;
                    }
                }
            }
        }
        
        if (linklist.Count > 0)
        {
            for (int i = 0; i < linklist.Count; i++)
            {
                var link = linklist[i];
                if (link != null && link.name == linkname)
                {
                    return link;
                }
            }
        }

        return null;
    }

    void OnEnable()
    {
        cachedTransform = transform;
    }

    public static Portal Create(Transform holder)
    {
        var gobject = new GameObject("Portal");
        var portal = gobject.AddComponent<Portal>();
        portal.cachedTransform = gobject.transform;
        portal.cachedTransform.SetParent(holder, false);
        return portal;
    }

    void Start()
    {
        if (link != null)
        {
            link.activated = true;
        }
        mSelector = new FanSelector();
        // The selector keeps the position from Start, so moving the portal later does not move the
        // tested area.
        mSelector.SetCenter(this.cachedTransform.position);
        mSelector.SetSize(new Vector3(0, 1, radius));
    }

    public void CreateEffect(Vector3 position, Vector3 rotation, Vector3 scale)
    {
        if (!string.IsNullOrEmpty(effect))
        {
            GameObjectItem go = GameObjectPool.GetGameObject(effect, true);
            go.cachedTransform.SetParent(this.cachedTransform, false);
            go.cachedTransform.localPosition = position;
            go.cachedTransform.localEulerAngles = rotation;
            go.cachedTransform.localScale = scale;
            go.name = "body";
            go.Play();
        }
    }

    internal FanSelector mSelector;
    void Update()
    {
        if(mSelector == null)
        {
            return;
        }
        if (link == null)
        {
            this.enabled = false;
            return;
        }
        Role main = Role.GetMain();
        if (main != null)
        {
            if (this.mSelector.Test(main.cachedTransform.localPosition) == StatusType.STATUS_IN)
            {
                // Static and built once for all portals: it selects active roles in the local
                // group.
                if (condition == null)
                {
                    condition = (RoleManager.RoleDispatcher dispatcher, Role role)=>
                    {
                        return Role.IsActiveRole(role) && role.is_in_local_group;
                    };
                }
                RoleManager.Foreach(RoleManager.Dispatcher
                    .SetForce(eGameForce.ALL_FORCE)
                    .SetCondition(condition)
                    .SetHandler(handler));

                // The camera trails the main role horizontally by at most 3 units, and its height
                // becomes the offset's y because the two y terms cancel. For example, with main at
                // (10, 5, 0) and camera at (0, 8, 0), difference (10, 0, 0) clamps to (3, 0, 0), y
                // becomes 5, and the camera goes to (7, 0, 0) plus the offset.
                Vector3 difference = main.lastPosition - Luncher.sceneCameraTransform.localPosition;
                difference.y = 0;
                if (difference.magnitude > 3)
                {
                    difference = Vector3.ClampMagnitude(difference, 3);
                }
                difference.y = main.lastPosition.y;
                Luncher.sceneCameraTransform.localPosition = main.lastPosition - difference + Level.CameraOffset;
            }
        }
    }

    void OnDestroy()
    {
        if (link != null)
        {
            link.activated = false;
        }
    }
}
