// Stand-in for Unity: only the members the plugin uses.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public struct Vector3
    {
        public float y;
        public static Vector3 up => new() { y = 1 };
    }
}
