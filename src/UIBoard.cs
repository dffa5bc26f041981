using UnityEngine;

// Keeps a UI board (a name, a bar) over a 3-D transform: every LateUpdate the followed point, moved
// by the offset, is seen through the model camera and the board goes to the same screen point in the UI.
public class UIBoard : MonoBehaviour
{
	public Camera modelCamera;
	public Transform follow;
	public Vector3 offsetPosition;

	void LateUpdate()
	{
		if (modelCamera == null || follow == null)
			return;
		Vector3 screen = modelCamera.WorldToScreenPoint(follow.position + offsetPosition);
		screen.z = 0f;
		transform.position = Luncher.uiCamera.cachedCamera.ScreenToWorldPoint(screen);
		Vector3 local = transform.localPosition;
		transform.localPosition = new Vector3(local.x, local.y, 0f);
	}
}
