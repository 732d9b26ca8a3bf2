/*
 * Clones a prefab, either passed in or loaded from Resources by name, under the first active
 * object tagged parentTag. It stays unparented when the tag is null, and null prefabs and empty
 * names do nothing.
 */
using UnityEngine;

public static class DCResourceProvider {

	public static void InstancePrefab(GameObject prefab, string arg, string parentTag)
	{
		if (prefab == null)
			return;
		Transform parent = parentTag == null ? null : GameObject.FindWithTag(parentTag).transform;
		Object.Instantiate(prefab, parent);
	}

	public static void InstancePrefab(string prefabName, string arg, string parentTag)
	{
		if (!string.IsNullOrEmpty(prefabName))
			InstancePrefab(Resources.Load<GameObject>(prefabName), arg, parentTag);
	}
}
