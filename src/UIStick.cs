/*
 * Turns touch or mouse drags over a wide collider into a joystick direction that is sent every
 * physics step. In real-time PvP the direction goes to the KCP network client; otherwise it goes
 * out as a local JoyStick event. Press callbacks set isPress. FixedUpdate polls the pointer and
 * passes the movement since the last poll to onDrag, which places the stick, clamps the cursor and
 * writes a camera-relative direction into the static mdir. Fill must run before Start, because
 * Start reads the stick sprite. Guide events and the visible property can disable the stick, which
 * zeroes mdir.
 */
using UnityEngine;

public class UIStick : UIEventListener
{
    private UISprite m_stick;
    private UISprite m_cursor;
    private GameObject m_ti;
    private BoxCollider _collider;
    private float _maxdistance;
    private Transform cachedTransform;
    private GameObject cachedGameObject;
    /// <summary>
    /// Screen position from the previous poll; drag deltas are measured from it, and the stick is
    /// placed there.
    /// </summary>
    private Vector2 _lastTouchPosition = Vector2.zero;

    /// <summary>
    /// Set by setvisible. While true, presses record no start point and drags are ignored, until
    /// the next release clears it.
    /// </summary>
    private bool _lockShow;

    /// <summary>
    /// Pressed state from the previous FixedUpdate, used to detect the press and release edges.
    /// </summary>
    private bool _pressedLast;

    private bool[] _pressStatus = new bool[2];

    /// <summary>
    /// The shared direction carried by every joystick event.
    /// </summary>
    static private Vector3 mdir = Vector3.zero;

    private static UIStick _mInstance = null;

    #region static method
    public static bool IsUIStick(BoxCollider c)
    {
        // Without an instance, no collider can belong to the stick.
        if (_mInstance == null) return false;
        return c == _mInstance._collider;
    }

    /// <summary>
    /// The existing horizontal part of mdir is clamped to at most length horizontal, then z is set
    /// to -vertical. For example, mdir (1,0,0) with horizontal 0.5 and vertical 1 gives (0.5,0,-1).
    /// A zero mdir keeps x at zero.
    /// </summary>
    public static void PushJoyStick(float vertical, float horizontal)
    {
        if (mdir != Vector3.zero)
        {
            mdir.z = 0;
            mdir = Vector3.ClampMagnitude(mdir, horizontal);
        }
        mdir.z = -vertical;
        if (Level.battle_mode == eBattleMode.BATTLE_REALTIMEPVP)
        {
            _NetPushJoyStick(mdir);
            return;
        }
        ClientEvent e = ClientEvent.Create(EventID.JoyStick).Set(NameID.widget, mdir);
        EventManager.FireEvent(e);
    }

    static void _NetPushJoyStick(object obj)
    {
        Network.KcpClient.instance.systemMSG.FireEvent(Network.SystemMSG.EventID.JoyStick_Net, new Network.SystemMSG.Entity(obj));
    }

    #endregion

    /// <summary>
    /// Reports a position only while the collider is pressed and the UI camera exists; the first
    /// touch wins over the mouse.
    /// </summary>
    private bool GetTouchPosition(out Vector2 position)
    {
        position = Vector2.zero;
        if (Luncher.uiCamera == null)
        {
            return false;
        }

        if (!isPress) return false;

        if (Input.touchCount > 0)
        {
            position = Input.GetTouch(0).position;
            return true;
        }
        else
        {
            if (Input.GetMouseButton(0))
            {
                position = Input.mousePosition;
                return true;
            }
            else
                return false;
        }
    }

    bool isPress = false;

    bool m_stick_enabled;

    void FixedUpdate()
    {
        // While disabled, mdir is forced to zero. If the widgets are still shown, they are hidden
        // and one zero direction is pushed so listeners stop. The code below still runs.
        if (!this.m_stick_enabled)
        {
            mdir = Vector3.zero;

            if (this.m_cursor.cachedGameObject.activeSelf
                || this.m_stick.cachedGameObject.activeSelf)
            {
                this.m_cursor.cachedGameObject.SetActive(false);
                this.m_stick.cachedGameObject.SetActive(false);
                if (Level.battle_mode == eBattleMode.BATTLE_REALTIMEPVP)
                {
                    _NetPushJoyStick(mdir);
                }
                else
                {
                    ClientEvent e = ClientEvent.Create(EventID.JoyStick).Set(NameID.widget, mdir);
                    EventManager.FireEvent(e);
                }
            }
        }

        Vector2 position;
        bool pressed = GetTouchPosition(out position);

        // A new press records its start point. A release zeroes mdir, so the final send below
        // carries zero.
        if (pressed != _pressedLast)
        {
            if (pressed)
            { if (!_lockShow) _lastTouchPosition = position; }//只有在press开始的时候，记录一下
            else
            {
                mdir = Vector3.zero;
            }
        }
        else if (pressed && onDrag != null)//拖动
        {
            // The first held step only records the position; later held steps pass the movement
            // since the previous poll to onDrag.
            if (!_lockShow)
            {
                Vector2 delta = position - _lastTouchPosition;
                _lastTouchPosition = position;
                onDrag(cachedGameObject, delta);
            }
        }

        // Sends while pressed and on the step right after release. _pressedLast must also be
        // updated on the early PvP return, or the release step would repeat.
        if (pressed || _pressedLast)
        {
            if (Level.battle_mode == eBattleMode.BATTLE_REALTIMEPVP)
            {
                _NetPushJoyStick(mdir);
                _pressedLast = pressed;
                return;
            }

            ClientEvent e = ClientEvent.Create(EventID.JoyStick).Set(NameID.widget, mdir);
            EventManager.FireEvent(e);
        }
        _pressedLast = pressed;
    }

    void Start()
    {
        _pressedLast = false;
        // The cursor may sit at most half the stick width from the stick centre; for example, a
        // 200-wide sprite gives 100.
        _maxdistance = m_stick.width * 0.5f;
        m_stick_enabled = true;
        onDrag = (GameObject go, Vector2 delta) =>
        {
            if (Luncher.sceneCameraTransform == null || !m_stick_enabled)
                return;

            // 如果UIStick只接受触摸事件，那就不应该判断这两个事件，但它还接受其他事件，所以判断一下
            if (delta.sqrMagnitude < 0.01)
                return;

            // The touch point in UI world space, used both to place the stick and to track the
            // finger.
            Vector3 camDir = Luncher.uiCamera.cachedCamera.ScreenToWorldPoint(_lastTouchPosition);

            if (!m_stick.cachedGameObject.activeSelf || !m_cursor.cachedGameObject.activeSelf)//摇杆第一次出现时，显示摇杆
            {
                mdir = Vector3.zero;//第一次摇动为zero

                m_stick.cachedTransform.position = camDir;
                m_stick.cachedGameObject.SetActive(true);
                m_cursor.cachedGameObject.SetActive(true);
            }
            else
            {
                // m_ti is a sibling of the stick, so moving it here gives the finger's offset in
                // the stick's own local space.
                m_ti.transform.position = camDir;

                Vector3 dir = m_ti.transform.localPosition - m_stick.cachedTransform.localPosition;
                float dist = dir.sqrMagnitude;//求距离比 .magnitude 效率提高

                // Outside the radius, the cursor is pinned to the rim along the drag; for example,
                // radius 100 and offset (300,400) put it at (60,80).
                if (dist >= _maxdistance * _maxdistance)
                {
                    m_cursor.cachedTransform.localPosition = m_stick.cachedTransform.localPosition + Vector3.Normalize(dir) * _maxdistance;
                }
                else
                {
                    m_cursor.cachedTransform.position = camDir;
                }

                // The offset's y becomes world z and is rotated by the scene camera's yaw, so
                // pushing up means moving away from the camera; the result is normalised to unit
                // length.
                float manEuler = Luncher.sceneCamera.transform.localRotation.eulerAngles.y;

                //mdir赋值动态位置
                mdir = Quaternion.Euler(0, manEuler, 0) * new Vector3(dir.x, 0, dir.y);
                mdir.Normalize();
            }
        };

        onPress = (GameObject go, bool press_is_down) =>
        {
            // A press down, or any press while disabled, only records isPress. An enabled release
            // clears the direction and hides the widgets; if setvisible locked them, that one
            // release only clears the lock.
            if (press_is_down || !m_stick_enabled)
            {
                isPress = press_is_down;
                return;
            }
            isPress = false;

            mdir = Vector3.zero;

            if (_lockShow == true)
            {
                _lockShow = false;
                return;
            }

            m_stick.cachedGameObject.SetActive(false);
            m_cursor.cachedGameObject.SetActive(false);
        };

        GuideManager.WidgetPrepared("UIStick", transform);

        // Removed again in OnDestroy.
        EventManager.RegisterEvent(EventID.GuideControl, OnGuideControlEvent);
    }

    public void setvisible(bool visible)
    {
        //最后拖动的地方即位置
        Vector3 camDir = Luncher.uiCamera.cachedCamera.ScreenToWorldPoint(_lastTouchPosition);

        m_stick.cachedTransform.position = camDir;
        m_cursor.cachedTransform.position = camDir;

        m_stick.cachedGameObject.SetActive(visible);
        m_cursor.cachedGameObject.SetActive(visible);

        _lockShow = true;
    }

    #region Interface

    /// <summary>
    /// 设置显示在这个位置并且覆盖效果,外部以屏幕像素坐标为参照系
    /// </summary>
    public Vector3 Pos
    {
        get { return m_stick != null ? Luncher.uiCamera.cachedCamera.WorldToScreenPoint(m_stick.transform.position) : Vector3.zero; }
        set
        {
            // The screen pixel position becomes the touch point, so setting Pos shows the stick
            // there.
            _lastTouchPosition = value;
            setvisible(true);
        }
    }

    /// <summary>
    /// 获取和设置是否可见
    /// </summary>
    public bool visible
    {
        get
        {
            return m_stick.cachedGameObject.activeSelf;
        }
        set
        {
            // Hiding also disables input, and showing enables it again.
            mdir = Vector3.zero;
            setvisible(value);
            m_stick_enabled = value;
        }
    }
    #endregion

    public static bool IsVisible()
    {
        return _mInstance != null && _mInstance.visible;
    }

    private void OnGuideControlEvent(ClientEvent e)
    {
        bool control = e.GetBoolean(NameID.name);
        // True means the guide has taken control, which disables the stick.
        m_stick_enabled = !control;
    }

    private void OnDestroy()
    {
        // mdir is static, so it is cleared to leave no stale direction for a later instance.
        mdir = Vector3.zero;
        EventManager.UnRegisterEvent(EventID.GuideControl, OnGuideControlEvent);
    }

    private void Fill()
    {
        cachedTransform = base.transform;
        cachedGameObject = base.gameObject;

        _collider = base.GetComponent<BoxCollider>();

        if (_collider != null)
        {
            // 设置摇杆感应区域
            Vector3 size = _collider.size;

            // The width is the screen width times the UI camera's orthographic size, and the
            // height is fixed at 600. The centre puts the bottom edge 210 above the bottom of an
            // h-high area; for example, h 720 gives centre y 150.
            size.x = Screen.width * Luncher.uiCamera.cachedCamera.orthographicSize;
            float h = Screen.height * Luncher.uiCamera.cachedCamera.orthographicSize;
            size.y = 600f;

            _collider.size = size;


            Vector3 colliderCenter = new Vector3(0, 0, 1);

            colliderCenter.y = -h / 2 + (size.y / 2) + 210;

            _collider.center = colliderCenter;
        }


        // The sprites and the helper start hidden; they appear on the first drag or through
        // setvisible.
        m_stick = cachedTransform.Find("stick").GetComponent<UISprite>();
        m_stick.cachedGameObject.SetActive(false);
        m_cursor = cachedTransform.Find("cursor").GetComponent<UISprite>();
        m_cursor.cachedGameObject.SetActive(false);

        m_ti = cachedTransform.Find("ti").gameObject;
        m_ti.SetActive(false);
    }

    public static UIStick Intance
    {
        get
        {
            if (_mInstance == null)
            {
                GameObject temp = ResourcesLoader.Load<GameObject>("UI/UIStick/UIStick", true);
                Luncher.AddToUIRoot(temp.transform);
                _mInstance = temp.AddComponent<UIStick>();
                // Fill runs right after AddComponent, ahead of Start, which reads m_stick.
                _mInstance.Fill();
            }
            return _mInstance;
        }
    }

    public void Init()
    {

    }
}
