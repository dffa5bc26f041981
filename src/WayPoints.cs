/*
 * Drives a role along a list of waypoints with a navigation agent, one target at a time. Update
 * dispatches on _type and returns true when there is nothing left to do, which for Random happens
 * at once. _posindex is the current target. It advances when the agent raises a NavigationStop
 * event with a true flag, and ReCalcWayStatus resets it from a new position, as the portal does
 * after teleporting a role.
 */
using UnityEngine;

public class WayPoints
{
    #region Built-InProperty
    private static string[] _typeNames = new string[] { StrUtil.GetStr("Single time"), StrUtil.GetStr("Repeat"), StrUtil.GetStr("Random movement") };

    /// <summary>
    /// Picks the corner to head for. It starts from the nearest corner, with ties going to the
    /// later one, and keeps it if the previous neighbour is closer than the next; otherwise it
    /// takes the next corner. For example, with corners at x 0, 10, 20, 30 and a position at x 12,
    /// the nearest is 10, and 20 is closer than 0, so corner 2 is chosen; at x 8 it stays at 1. A
    /// nearest first corner yields 1 and a nearest last corner yields itself, while fewer than two
    /// corners give 0 and the position.
    /// </summary>
    private static void CalcNearNode(Vector3[] corners, Vector3 position, out Vector3 cross, out int corner)
    {
        corner = 0;
        cross = position;
        if (corners == null || corners.Length <= 1)
        {
            return;
        }
        int index = 0;
        float sqrDist = float.MaxValue;
        for (int i = 0; i < corners.Length; i++)
        {
            Vector3 vec = corners[i] - position;
            float mag = vec.sqrMagnitude;
            if (mag <= sqrDist)
            {
                index = i;
                sqrDist = mag;
            }
        }

        int ix = 1;
        if (index > 0)
        {
            if(index < corners.Length - 1)
            {
                Vector3 d1 = corners[index - 1] - position;
                float m1 = d1.sqrMagnitude;
                float m2 = (corners[index+1] - position).sqrMagnitude;
                if(m1 < m2)
                {
                    ix = index;
                    --index;
                }
                else
                {
                    ix = index + 1;
                }
            }
            else
            {
                ix = index;
                --index;
            }
        }

        cross = corners[ix];
        corner = ix;
    }
    private static string[] typeNames { get { return _typeNames; } }
    #endregion

    private static RaycastHit hit;
    private int _posindex;
    internal Role _role;

    public BetterList<Vector3> _waypoints = new BetterList<Vector3>();

    public WayPointType _type;

    public float[] _staytime = new float[]{0,0,0};
    #region NormalProperty

    public void ReCalcWayStatus(Vector3 position)
    {
        Vector3 cross;
        CalcNearNode(_waypoints.ToArray(), position, out cross, out _posindex);
    }

    private void OnNavigationStop(ClientEvent e)
    {
        bool isstop = e.GetBoolean(NameID.name);
        if(isstop)
        {
            this._posindex += 1;
        }
    }

    public void AddPoint(Vector3 point)
    {
        if(this._type == WayPointType.Random)
        {
            return;
        }
        this._waypoints.Add(point);
    }
    public void Remove(int index)
    {
        if(index <0 || index >= this._waypoints.size)
        {
            return;
        }
        this._waypoints.RemoveAt(index);
    }
    public void SetPoint(int index, Vector3 point)
    {
        if(this._waypoints == null || index < 0 || index >= this._waypoints.size)
        {
            return;
        }
        this._waypoints[index] = point;
    }

    /// <summary>
    /// Clamps both values to zero or more and orders them, so SetStayTime(5, -2) stores 0 then 5;
    /// the third slot is left as it was.
    /// </summary>
    public void SetStayTime(float min, float max)
    {
        min = Mathf.Max(min, 0);
        max = Mathf.Max(max, 0);

        this._staytime[0] = Mathf.Min(min, max);
        this._staytime[1] = Mathf.Max(min, max);
    }
    #endregion
    #region UpdateByType

    private bool UpdateOnce(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        // Counts as done when there is no agent, no waypoint, or the index has run past the last
        // waypoint.
        if (agent == null || this._waypoints.size <= 0 || this._posindex >= this._waypoints.size)
        {
            return true;
        }
        // A new destination is issued only after arrival, and only when it differs from the
        // current one by more than 0.1 squared, about 0.32 units. The stop handler is
        // re-registered for this agent each time.
        if (agent.ReachedDestination())
        {
            Vector3 destination = this._waypoints[this._posindex];
            if ((agent.destination - destination).sqrMagnitude > 0.1f)
            {
                EventManager.UnRegisterEvent(EventID.NavigationStop, OnNavigationStop);
                EventManager.RegisterEvent(EventID.NavigationStop, OnNavigationStop, agent);
                agent.SetDestination(destination);
            }
        }
        return false;
    }
    private bool UpdateRepeat(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        if (this._waypoints == null || this._waypoints.size <= 0)
        {
            return true;
        }

        // Any true from UpdateOnce, including one caused by a missing agent, restarts at the first
        // waypoint, so Repeat reports done only when there are no waypoints.
        if(UpdateOnce(center, curpos, agent))
        {
            this._posindex = 0;
        }
        return false;
    }
    private bool UpdateRandom(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        return true;
    }
    public bool Update(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        switch (_type)
        {
            case WayPointType.Once: return UpdateOnce(center, curpos, agent);
            case WayPointType.Repeat: return UpdateRepeat(center, curpos, agent);
            default: return UpdateRandom(center, curpos, agent);
        }
    }
    #endregion
}
