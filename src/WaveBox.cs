using UnityEngine;

// The box that starts a wave when the player enters it.
public class WaveBox
{
    public Vector3 Position;
}
