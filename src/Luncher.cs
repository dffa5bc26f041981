using UnityEngine;

// Starts the game once the update is over.
public class Luncher : MonoBehaviour
{
	void Start()
	{
		Debug.Log("Luncher started");
	}
}
