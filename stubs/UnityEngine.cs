// A plain stand-in for the Unity engine and the Android Java side: only what src/ uses.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 zero => new();
        public static Vector3 forward => new(0, 0, 1);
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => this * (1 / magnitude);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static float Angle(Vector3 a, Vector3 b) =>
            MathF.Acos(Math.Clamp((a.x * b.x + a.y * b.y + a.z * b.z) / (a.magnitude * b.magnitude), -1, 1)) * 180 / MathF.PI;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    // Orthographic, 100 pixels to the world unit.
    public class Camera
    {
        public Vector3 ScreenToWorldPoint(Vector3 position) => position * 0.01f;
    }

    public class Transform
    {
        /// <summary>
        /// Reads back exactly as set, so -90 stays -90; Unity reads it from the rotation, within 0
        /// to 360.
        /// </summary>
        public Vector3 eulerAngles;
    }

    public class Rigidbody
    {
        public Vector3 velocity;
    }

    public class CanvasGroup
    {
        public float alpha = 1;
    }

    public record WaitForSeconds(float seconds);

    public class MonoBehaviour
    {
        static float now;
        static List<(IEnumerator routine, float due)> waiting = new();

        public void StartCoroutine(IEnumerator routine) => Step(routine);

        static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, now + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
            }
        }

        public static void Advance(float seconds)
        {
            now += seconds;
            foreach (var w in waiting.FindAll(w => w.due <= now))
            {
                waiting.Remove(w);
                Step(w.routine);
            }
        }

        /// <summary>
        /// Finds only non-public methods and ignores a missing one; Unity also calls public ones
        /// and logs an error when none is found.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static class Application
    {
        public static string persistentDataPath = Path.TrimEndingDirectorySeparator(Path.GetTempPath());

        /// <summary>
        /// Writes an empty file; Unity saves a PNG of the screen.
        /// </summary>
        public static void CaptureScreenshot(string filename) => File.WriteAllBytes(Path.Combine(persistentDataPath, filename), []);
    }

    // No Java VM: calls are logged; a result is the host's Results["CLASS.method"], else it throws.
    public class AndroidJavaObject
    {
        public static List<string> Log = new();
        public static Dictionary<string, object> Results = new();
        string className;

        public AndroidJavaObject(string className, params object[] args) => Log.Add("new " + (this.className = className));

        public void Call(string methodName, params object[] args) => Log.Add($"{className}.{methodName}({string.Join(", ", args)})");

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return (T)Results[className + "." + methodName];
        }
    }

    public class AndroidJavaProxy
    {
        public AndroidJavaProxy(string javaInterface) { }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData;

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
