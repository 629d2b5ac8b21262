// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public record GameObject(string name)
{
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        // Only Awake runs here; Unity also calls OnEnable and later Start.
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    public static void print(object message)
    {
        System.Console.WriteLine(message);
    }
    public static void Destroy(GameObject obj)
    {
        print("destroyed " + obj.name);
    }
    public static void DontDestroyOnLoad(GameObject obj)
    {
    }
}
