// Stands in for the Unity engine.
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Only null gives false here, unlike Unity, where a destroyed object also gives false.
		/// </summary>
		public static implicit operator bool(MonoBehaviour component) => component is not null;
	}

	public class Transform : MonoBehaviour { public Vector3 position; }

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
	}

	public class AudioSource : MonoBehaviour {
		public float volume;
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class GameObject {
		static Dictionary<string, GameObject> objects = new();
		public List<MonoBehaviour> components = new();
		public Transform transform;
		public GameObject(string name) { objects[name] = this; transform = AddComponent<Transform>(); }
		public static GameObject Find(string name) => objects.GetValueOrDefault(name);
		public T AddComponent<T>() where T : MonoBehaviour, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
		/// <summary>
		/// Components without the method are skipped silently here, unlike Unity, which logs an
		/// error when nothing receives the message.
		/// </summary>
		public void SendMessage(string methodName) { foreach(var component in components) component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, null); }
	}

	public static class Time { public static float timeScale = 1; }

	public static class Debug { public static void LogWarning(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}
