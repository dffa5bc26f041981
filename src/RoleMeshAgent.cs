using UnityEngine;

// The navigation agent of a role: walks it toward its destination at its speed each frame, in a
// straight line (navigation meshes are not rebuilt), and fires EventID.NavigationStop (name: true)
// when it arrives.
public class RoleMeshAgent : MonoBehaviour
{
    public float speed = 3.5f;
    // None yet: far from every point, so that any first destination is taken.
    private Vector3 _destination = new Vector3(float.PositiveInfinity, 0, 0);
    private bool _moving;

    public Vector3 destination
    {
        get { return _destination; }
        set { SetDestination(value); }
    }

    public bool SetDestination(Vector3 target)
    {
        _destination = target;
        _moving = true;
        return true;
    }

    public bool ReachedDestination()
    {
        return !_moving;
    }

    // Stops where it stands, which becomes its destination.
    public void Stop()
    {
        _destination = transform.position;
        _moving = false;
    }

    void Update()
    {
        if (!_moving)
        {
            return;
        }
        Transform t = transform;
        t.position = Vector3.MoveTowards(t.position, _destination, speed * Time.deltaTime);
        if (t.position == _destination)
        {
            _moving = false;
            EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, this).Set(NameID.name, true));
        }
    }
}
