using System.Collections;
using UnityEngine;

// Lays the first children of a list out one under the other, each sliding down from the top row to
// its own row, one after another.
public class ListEffect : MonoBehaviour
{
	public void ListVerticallyEffect(int cellHeight, int count)
	{
		ListVerticallyEffect(cellHeight, count, 0.05f, 0.2f);
	}

	public void ListVerticallyEffect(int cellHeight, int count, float interval, float duration)
	{
		StopAllCoroutines();
		count = Mathf.Min(count, transform.childCount);
		for (int i = 0; i < count; i++)
		{
			Transform item = transform.GetChild(i);
			item.localPosition = new Vector3(item.localPosition.x, 0f, item.localPosition.z);
			StartCoroutine(Slide(item, -i * cellHeight, i * interval, duration));
		}
	}

	IEnumerator Slide(Transform item, float y, float delay, float duration)
	{
		if (delay > 0f)
			yield return new WaitForSeconds(delay);
		for (float t = 0f; t < duration; t += Time.deltaTime)
		{
			item.localPosition = new Vector3(item.localPosition.x, Mathf.Lerp(0f, y, t / duration), item.localPosition.z);
			yield return null;
		}
		item.localPosition = new Vector3(item.localPosition.x, y, item.localPosition.z);
	}
}
