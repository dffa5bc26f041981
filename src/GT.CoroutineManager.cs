/*
 * Keeps the component instance in a static field; GetInstance returns null until Start has run.
 */
using UnityEngine;

public class GTCoroutineManager : MonoBehaviour
{
    private static GTCoroutineManager m_instance;

    public static GTCoroutineManager GetInstance()
    {
        return m_instance;
    }

    private void Start()
    {
        m_instance = this;
    }
}
