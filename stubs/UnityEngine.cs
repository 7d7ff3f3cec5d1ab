// A plain stand-in for the Unity engine, not the engine: only the members that src/ uses, so that
// the scripts build and run under the example host, which plays the engine's part.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Transform
    {
        public Vector2 position;
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; } = new GameObject();
        public Transform transform { get; } = new Transform();
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // The maximum is excluded; a maximum at or below the minimum gives the minimum.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Set by the host that plays the engine; LoadScene hands it the scene's name.
        public static Action<string> Loader;

        public static void LoadScene(string sceneName)
        {
            Loader(sceneName);
        }
    }
}
