// Stand-in for the Unity engine, which is not to be had here: only what LapManager calls.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);
        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
    }
    public class GameObject
    {
        public Transform transform;
        public GameObject() { transform = new Transform { gameObject = this }; }
    }
    public class Component
    {
        /// <summary>
        /// Unlike Unity, where gameObject is read-only, this is a public field, so Race can set it
        /// directly.
        /// </summary>
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }
    public class Transform : Component { public Vector3 position; }
    public class MonoBehaviour : Component { }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
}
namespace UnityEngine.SceneManagement { public class SceneManager { } }
