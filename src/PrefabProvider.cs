/*
 * Registers itself as Instance and picks prefabs by exact name from its own array, handing them to
 * DCResourceProvider. An unknown name yields null, so nothing is made.
 */
using UnityEngine;

public class PrefabProvider : MonoBehaviour {

	public static PrefabProvider Instance;
	public GameObject[] prefabs;

	void Awake()
	{
		Instance = this;
	}

	public void InstancePrefab(GameObject prefab, string arg, string parentTag)
	{
		DCResourceProvider.InstancePrefab(prefab, arg, parentTag);
	}

	public void InstancePrefab(string prefabName, string arg, string parentTag)
	{
		InstancePrefab(System.Array.Find(prefabs, prefab => prefab.name == prefabName), arg, parentTag);
	}
}
