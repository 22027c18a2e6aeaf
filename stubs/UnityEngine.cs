// Plain stand-ins for Unity and Unity Ads, which can't be had here. Every video is watched to the end.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Gives a new T on each call, unlike Unity, which returns the component already attached.
		/// </summary>
		public T GetComponent<T>() where T : new() => new T ();
		/// <summary>
		/// Runs the routine to its end at once and ignores what it yields, while Unity resumes it
		/// over frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext ()) { } }
		public void SendMessage(string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
	}
	public class GameObject { public bool activeSelf; public void SetActive(bool value) => activeSelf = value; }
	public class AudioSource { public void Play() { } }
	public class AsyncOperation { }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public static class Time { public static float timeScale; }
	public static class Input { public static string keyPressed; public static bool GetKeyDown(string key) => key == keyPressed; }
	public static class PlayerPrefs {
		static Hashtable values = new ();
		public static int GetInt(string key) => (int) (values [key] ?? 0);
		public static void SetInt(string key, int value) => values [key] = value;
		public static void DeleteAll() => values.Clear ();
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string loadedScene;
		public static void LoadScene(string sceneName) => loadedScene = sceneName;
		public static AsyncOperation LoadSceneAsync(string sceneName) { LoadScene (sceneName); return new AsyncOperation (); }
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
	public class Button { public bool interactable = true; }
}

namespace UnityEngine.Advertisements {
	public enum ShowResult { Finished }
	public class ShowOptions { public System.Action<ShowResult> resultCallback; }
	public static class Advertisement {
		public static void Show(string placementId, ShowOptions options) => options.resultCallback (ShowResult.Finished);
	}
}
