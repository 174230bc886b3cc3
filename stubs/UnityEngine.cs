// Stand-in for the Unity engine, not part of this project.
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        DontRequireReceiver
    }

    public class TextMesh
    {
        public string text;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        private MonoBehaviour script;
        private bool active;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // This stub replaces any earlier component, so an object holds just one, unlike Unity,
            // where a GameObject holds many.
            script = new T { gameObject = this };
            return (T)script;
        }

        public void SetActive(bool value)
        {
            if (value && !active)
            {
                active = true;
                SendMessage("OnEnable", null, SendMessageOptions.DontRequireReceiver);
            }
            active = value;
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            MethodInfo method = script?.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, value == null ? null : new[] { value });
        }
    }
}
