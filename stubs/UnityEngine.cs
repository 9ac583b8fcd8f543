// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        public static Dictionary<string, GameObject> scene = new();
        public bool activeSelf = true;
        MonoBehaviour component; //one per object

        public GameObject(string name) => scene[name] = this;
        public static GameObject Find(string name) => scene.TryGetValue(name, out GameObject o) && o.activeSelf ? o : null;
        /// <summary>
        /// Unity keeps every added component, but this stub keeps only the last one.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() => (T)(component = new T());
        public T GetComponent<T>() where T : MonoBehaviour => component as T;
        public void SetActive(bool value) => activeSelf = value;
        public void SendMessage(string method) => component?.GetType()
            .GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public const int frameRate = 64;
        public static float deltaTime => timeScale / frameRate;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static object scene; //last asked for
        public static void LoadScene(object asked)
        {
            // Objects are cleared at once here, while Unity loads the new scene later in the
            // frame.
            GameObject.scene.Clear();
            scene = asked;
        }
    }
}
