/*
 * Loads a scene asynchronously from a temporary GameObject that survives the switch, runs the
 * caller's callback once the scene has activated, then destroys that object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;

public class LevelManager : MonoBehaviour
{
	private System.Action _callback;

	public LevelManager()
	{
	}

	public static void Load(string name, System.Action callback)
	{
		GameObject levelManagerObject = new GameObject("LevelManager");
		LevelManager levelManager = levelManagerObject.AddComponent<LevelManager>();

		levelManager.StartCoroutine(levelManager.InnerLoad(name, callback));
	}

	IEnumerator InnerLoad(string name, System.Action callback)
	{
		_callback = callback;
		// Without this, the object and its coroutine would be destroyed with the old scene before
		// the callback runs.
		DontDestroyOnLoad(gameObject);

		AsyncOperation asyncLevelLoader = SceneManager.LoadSceneAsync(name);
		asyncLevelLoader.allowSceneActivation = false;

		// While activation is held back, progress stops at 0.9 once loading finishes.
		while (asyncLevelLoader.progress < 0.9f)
		{
			yield return null;
		}

		asyncLevelLoader.allowSceneActivation = true;

		while (!asyncLevelLoader.isDone)
		{
			yield return null;
		}

		if (_callback != null)
			_callback();
		Destroy(gameObject);

		yield return asyncLevelLoader;
	}
}
