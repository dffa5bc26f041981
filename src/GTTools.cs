using UnityEngine;

// Helpers on game objects.
public class GTTools
{
    // A copy of the object, beside it under the same parent, with the given name, shown.
    public static GameObject Clone(Transform original, string name, bool worldPositionStays)
    {
        GameObject go = Object.Instantiate(original.gameObject);
        go.transform.SetParent(original.parent, worldPositionStays);
        go.name = name;
        go.SetActive(true);
        return go;
    }
}
