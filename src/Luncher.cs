using UnityEngine;

// Starts the game once the update is over.
public class Luncher : MonoBehaviour
{
	// The scene's camera; scenes are not written, so whoever loads the scene sets it.
	public static Transform sceneCameraTransform;

	void Start()
	{
		Debug.Log("Luncher started");
	}
}
