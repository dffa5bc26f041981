// Stand-in for the engine's UnityEngine.Events namespace: its callback type.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
