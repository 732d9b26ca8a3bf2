// Stand-in for the Unity engine: only what the project's scripts call, over one list of the scene's GameObjects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Unity destroys after the current frame; here the removal is immediate.
		/// </summary>
		public static void Destroy(Object obj) => Engine.scene.Remove(obj as GameObject);

		public static void DontDestroyOnLoad(Object obj) { }

		// The copy does not take the original's components.
		public static GameObject Instantiate(GameObject original, Transform parent)
		{
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.transform.parent = parent;
			return copy;
		}
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		internal List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			Engine.scene.Add(this);
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// Unity also sends OnEnable here and Start before the first Update; this stub sends only
		/// Awake and never calls Start.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.SendMessage("Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			foreach (Component component in components.ToArray())
				component.SendMessage(value ? "OnEnable" : "OnDisable");
		}

		public static GameObject Find(string name) => Engine.scene.Find(o => o.activeSelf && o.name == name);

		/// <summary>
		/// A tag that is not defined gives null in this stub, whereas Unity throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.scene.Find(o => o.activeSelf && o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		internal void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Transform parent;

		public void Translate(Vector3 translation) => localPosition =
			new Vector3(localPosition.x + translation.x, localPosition.y + translation.y, localPosition.z + translation.z);
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Unity runs a coroutine's first step at once and stops the coroutines of a deactivated
		/// object; here the first step waits for the next Frame, and only leaving the scene stops
		/// it.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => Engine.coroutines.Add((gameObject, routine));
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public static Vector3 left => new Vector3(-1, 0, 0);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Resources
	{
		public static Dictionary<string, Object> assets = new();

		public static T Load<T>(string path) where T : Object => assets.GetValueOrDefault(path) as T;
	}

	// A scene loads at once here, and waits only for activation.
	public class AsyncOperation
	{
		public bool allowSceneActivation = true;
		public float progress => 0.9f;
		public bool isDone => allowSceneActivation;
	}

	public static class Engine
	{
		internal static List<GameObject> scene = new();
		internal static List<(GameObject owner, IEnumerator routine)> coroutines = new();

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (GameObject obj in scene.ToArray())
				if (obj.activeSelf)
					foreach (Component component in obj.components.ToArray())
						component.SendMessage("Update");
			foreach (var coroutine in coroutines.ToArray())
				if (!scene.Contains(coroutine.owner) || !coroutine.routine.MoveNext())
					coroutines.Remove(coroutine);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(string sceneName) => new AsyncOperation();
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Button : MonoBehaviour
	{
		public Events.UnityEvent onClick = new();
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		Action listeners;

		public void AddListener(Action call) => listeners += call;

		public void Invoke() => listeners?.Invoke();
	}
}
