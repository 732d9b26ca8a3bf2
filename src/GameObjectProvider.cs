/*
 * Registers itself as Instance in Awake and toggles objects from its array, looked up by exact
 * name. The first match wins, and an unknown name gives null, which the Startup and Quit calls
 * ignore.
 */
using UnityEngine;

public class GameObjectProvider : MonoBehaviour {

	public static GameObjectProvider Instance;
	public GameObject[] objects;

	void Awake()
	{
		Instance = this;
	}

	public GameObject GetObject(string name)
	{
		return System.Array.Find(objects, obj => obj.name == name);
	}

	public void StartupObject(string name, string arg)
	{
		StartupObject(GetObject(name), arg);
	}

	public void StartupObject(GameObject obj, string arg)
	{
		if (obj != null)
			obj.SetActive(true);
	}

	public void QuitObject(string name)
	{
		QuitObject(GetObject(name));
	}

	public void QuitObject(GameObject obj)
	{
		if (obj != null)
			obj.SetActive(false);
	}
}
