/*
 * Times an effect object and, unless it loops, destroys it or just deactivates it once time
 * seconds have passed, then runs the destroyEnd callback. The timer restarts on every enable, so a
 * reactivated effect gets the full duration again.
 */
using UnityEngine;

public class destroyEffect : MonoBehaviour
{
    //过多长时间销毁
    public float time;
    //开始时间
    private float start_time;
    //是否循环播放
    public bool is_loop;
    //销毁之前需要加载的内容
    public DestroyEffectEnd destroyEnd;
    //是否只关闭
    public bool closeOnly;
	// Use this for initialization
	void Start () {
        start_time = Time.time;
	}
	
	void OnEnable () {
        start_time = Time.time;
	}
	void Update () {
        //如果循环播放则直接跳过不做处理
        if (is_loop)
        {
            return;
        }
        float elapsed = Time.time - start_time;
        // With time = 2 and an enable at 10 seconds, this fires on the first frame at or after 12
        // seconds.
        if (elapsed >= time)
        {
            if (!closeOnly)
            {
                Destroy(gameObject);
            }
            else
            {
                gameObject.SetActive(false);
                // Restarting the timer here keeps an object that stays active from firing again on
                // every later frame.
                start_time = Time.time;
            }
            if (destroyEnd != null)
            {
                destroyEnd();
            }
        }
        
	}
}
