// Plain stand-in for the Unity engine: only what the scripts and Program.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    static List<GameObject> scene = new();
    List<Component> components = new();
    public string tag;
    public Transform transform;

    public GameObject()
    {
        scene.Add(this);
        transform = AddComponent<Transform>();
    }

    public static GameObject FindWithTag(string tag) => scene.FindLast(o => o.tag == tag);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    /// <summary>
    /// Calls only non-public methods, unlike Unity, which calls public ones; with no receiver
    /// nothing happens, where Unity by default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) => components.ForEach(c =>
        c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component { }
public class MonoBehaviour : Component { }
public class Collider : Component { public bool enabled = true; }

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
