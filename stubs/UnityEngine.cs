// Stand-in for the Unity engine and the channel SDK's Java side: only the members this project uses.
using System;
using System.Reflection;

namespace UnityEngine {
    public class Component {
        /// <summary>
        /// Each component gets its own GameObject here; in Unity, components on one GameObject
        /// share it.
        /// </summary>
        public GameObject gameObject { get; } = new GameObject();
        public void SendMessage(string methodName) {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) {
                Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            } else {
                method.Invoke(this, null);
            }
        }
    }
    public class MonoBehaviour : Component {
    }
    public class GameObject {
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) {
            activeSelf = value;
        }
    }
    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }
    public class AndroidJavaObject {
        private readonly string className;
        public AndroidJavaObject(string className) {
            this.className = className;
        }
        public void Call(string methodName, params object[] args) {
            // Prints the call instead of reaching Java.
            Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }
}

namespace UnityEngine.UI {
    public class Button : Component {
    }
    public class Image : Component {
    }
}
