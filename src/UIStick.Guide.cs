using UnityEngine;

// The part of the joystick that the guide reads and sets (GuideData, ConditionsVisitor), built
// while UIStick.cs waits out of the build (for the NGUI widgets and the KCP client): the stick's
// place on the screen and whether it shows. Delete this file when UIStick.cs comes in.
public class UIStick : MonoBehaviour
{
    private static UIStick _mInstance = null;

    public Vector3 Pos { get; set; }

    public bool visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public static UIStick Intance
    {
        get
        {
            if (_mInstance == null) _mInstance = new GameObject("UIStick").AddComponent<UIStick>();
            return _mInstance;
        }
    }
}
