// Stand-in for the Unity engine and Invector's controller.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public string tag => gameObject.tag;
	}

	public class Collider : Component {}

	public class Collision {
		public GameObject gameObject;
	}

	public class Animator : Component {
		public void SetTrigger (string name) {
			Console.WriteLine (name);
		}
	}

	public class WaitForSeconds (float seconds) {
		public float seconds = seconds;
	}

	public class MonoBehaviour : Component {
		public static void print (object message) {
			Console.WriteLine (message);
		}

		/// <summary>
		/// Unlike Unity, steps run at once; only WaitForSeconds pauses, via Task.Delay.
		/// </summary>
		public async void StartCoroutine (IEnumerator routine) {
			while (routine.MoveNext ())
				if (routine.Current is WaitForSeconds wait)
					await Task.Delay ((int) (wait.seconds * 1000));
		}
	}

	public class GameObject {
		static List<GameObject> all = new ();
		List<Component> components = new ();
		public string name, tag;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			all.Add (this);
		}

		public static GameObject Find (string name) {
			// Unlike Unity, inactive objects are found too.
			return all.Find (obj => obj.name == name);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public bool CompareTag (string tag) {
			return this.tag == tag;
		}

		public void SetActive (bool value) {
			bool enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
				SendMessage ("OnEnable");
		}

		/// <summary>
		/// A missing receiver is ignored, unlike Unity's default error.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke (component, value == null ? null : new [] { value });
		}
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public int buildIndex;
	}

	public static class SceneManager {
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}

		public static void LoadScene (int sceneBuildIndex) {
			// Records the index only, whereas Unity would load the scene.
			active.buildIndex = sceneBuildIndex;
			Console.WriteLine ("LoadScene " + sceneBuildIndex);
		}
	}
}

namespace Invector {
	public class ThirdPersonMotor : UnityEngine.MonoBehaviour {
		public int currentHealth;
	}
}
