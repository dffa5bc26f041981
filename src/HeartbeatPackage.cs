using UnityEngine;
using SimpleJson;
using UnityEngine.Events;
using protocol;


public class HeartbeatPackage : MonoBehaviour
{
}
