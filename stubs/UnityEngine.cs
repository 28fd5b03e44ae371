// A plain stand-in for the Unity engine, which is not rebuilt here: only what the scripts use,
// as static fields that the example and the tests set to play a device.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // No scenes are loaded here.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;

        /// <summary>
        /// This removes the component at once, whereas Unity's Destroy waits until the end of the
        /// current frame.
        /// </summary>
        public static void Destroy(MonoBehaviour component) => component.gameObject.components.Remove(component);
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            // Only Awake is sent here; Unity also calls OnEnable and, before the first Update,
            // Start.
            SendMessage(component, "Awake");
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                SendMessage(component, methodName);
        }

        private static void SendMessage(MonoBehaviour component, string methodName)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public static class Cursor { public static bool visible = true; }

    public static class QualitySettings
    {
        public static string[] names = { "Low", "Medium", "High" };
        public static int masterTextureLimit;
        private static int level;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }

    public static class SystemInfo
    {
        public static int systemMemorySize = (int) (System.GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
        public static int graphicsMemorySize;
    }

    public static class Graphics { public static Rendering.GraphicsTier activeTier; }

    public static class Time { public static float deltaTime, unscaledDeltaTime; }
}

namespace UnityEngine.Rendering
{
    public enum GraphicsTier { Tier1, Tier2, Tier3 }
}
