// The UI manager's screen scales: UI units per screen pixel, across and up. The UI is laid out in
// screen pixels here (no UIRoot rescales it), so both are 1.
public class GTUIManagerBase
{
    public static float GetScreenScale_w()
    {
        return 1f;
    }

    public static float GetScreenScale_h()
    {
        return 1f;
    }
}
