using UnityEngine;
using Network;

// The real-time PVP battle's top bar: it shows the room's list of nearby targets.
public class RealtimePVP_Battle_Top : MonoBehaviour
{
    private static RealtimePVP_Battle_Top _mInstance = null;

    // The last target list from the room (its data: the list of hero ids).
    public SystemMSG.Entity TargetListEntiry;

    public static RealtimePVP_Battle_Top Intance
    {
        get
        {
            if (_mInstance == null) _mInstance = new GameObject("RealtimePVP_Battle_Top").AddComponent<RealtimePVP_Battle_Top>();
            return _mInstance;
        }
    }
}
