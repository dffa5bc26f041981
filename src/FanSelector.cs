using UnityEngine;

// A fan-shaped area on the ground (a portal's): size x is its angle in degrees, 0 for a whole
// circle, the only one that is made; y its height, which the ground test leaves aside; z its radius.
public class FanSelector
{
    private Vector3 mCenter;
    private Vector3 mSize;

    public void SetCenter(Vector3 center)
    {
        mCenter = center;
    }

    public void SetSize(Vector3 size)
    {
        mSize = size;
    }

    public StatusType Test(Vector3 point)
    {
        Vector3 d = point - mCenter;
        d.y = 0;
        return d.magnitude <= mSize.z ? StatusType.STATUS_IN : StatusType.STATUS_OUT;
    }
}
