/// <summary>
/// Holds one static crystal state. ChageCSState accepts only 1 through 4, the enum's member count,
/// stores the value and fires a CrystalCreate event; any other value is ignored.
/// </summary>
public class CrystalData
{
    public enum CSState
    {
        none = 1,
        runing,
        done,
        failure,
    }
    static CSState curstate;
    public static CSState GetCrystalState {
        get {
            return curstate;
        }
    }
    public static void Init ()
    {
        curstate = CSState.none;
    }
    public static void ChageCSState(int state)
    {
        if (state <= 0 || state > System.Enum.GetNames(typeof(CSState)).Length )
            return;
        curstate = (CSState)state;
        EventManager.FireEvent( ClientEvent.Create(EventID.CrystalCreate));
    }
}
