/*
 * Empty Unity component class with no fields or behavior of its own.
 */
using UnityEngine;
using protocol;


public class HeartbeatPackage : MonoBehaviour
{
}
