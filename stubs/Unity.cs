// Stand-in for Unity and the Corgi Engine, which can't be had here: the members the code calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    namespace UI { }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        /// <summary>
        /// Empty in this stub, unlike Unity, where the object is kept when another scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(GameObject target) { }

        // Calls a lifecycle method, also a protected one of a base class.
        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public Transform transform;
        List<MonoBehaviour> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            // Unity also calls Start before the component's first update; this stub never calls
            // Start.
            component.Call("Awake");
            component.Call("OnEnable");
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in components) component.Call(methodName);
        }
    }

    public class Transform : IEnumerable
    {
        public GameObject gameObject;
        List<Transform> children = new();

        public void SetParent(Transform parent) => parent.children.Add(this);
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Only records the name here, unlike Unity, which loads the scene and destroys the objects
        /// of the old one.
        /// </summary>
        public static void LoadScene(string name) => active = new Scene { name = name };
    }
}

namespace MoreMountains.Tools
{
    public static class Singleton<T> where T : new()
    {
        public static T Instance { get; } = new T();
    }
}

namespace MoreMountains.CorgiEngine
{
    public class Star : UnityEngine.MonoBehaviour
    {
        public int StarID;
        protected virtual void Start() { }
    }

    public class RetroAdventureScene
    {
        public string SceneName;
        public bool[] CollectedStars;
    }

    public class RetroAdventureProgressManager
    {
        public List<RetroAdventureScene> Scenes = new();
    }
}
