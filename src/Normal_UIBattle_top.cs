/*
 * Gives one top-bar component, created on its own GameObject when Intance is first read or after
 * the last one was destroyed.
 */
using UnityEngine;

// The battle's top bar.
public class Normal_UIBattle_top : MonoBehaviour
{
    private static Normal_UIBattle_top _mInstance = null;

    public bool btnvisible = true;

    public static Normal_UIBattle_top Intance
    {
        get
        {
            if (_mInstance == null) _mInstance = new GameObject("Normal_UIBattle_top").AddComponent<Normal_UIBattle_top>();
            return _mInstance;
        }
    }
}
