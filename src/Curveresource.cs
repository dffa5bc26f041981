/*
 * Keeps one AnimationCurve as a public, serialized field on a component.
 */
using UnityEngine;

public class Curveresource : MonoBehaviour {
    public AnimationCurve animationCurve;
}
