using UnityEngine;

// Handed the game object that a load or a build has made.
public delegate void GameObjectCallback(GameObject obj);
