// Stand-in for the Unity engine, which no registry serves: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static T FindObjectOfType<T>() where T : Component =>
        GameObject.Scene.Where(g => g.activeSelf).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
}

public class GameObject : Object
{
    internal static List<GameObject> Scene = new();
    List<Component> components = new();
    public string name;
    public string tag;
    public bool activeSelf { get; private set; } = true;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        Scene.Add(this);
        transform = AddComponent<Transform>();
    }

    public static void ClearScene() => Scene.Clear();
    public static GameObject Find(string name) => Scene.FirstOrDefault(g => g.activeSelf && g.name == name);
    /// <summary>
    /// Only the flag changes here; Unity's SetActive also sends OnEnable or OnDisable to the
    /// scripts.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public static void print(object message) => Debug.Log(message);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
    public Vector3 eulerAngles;
    /// <summary>
    /// Angles simply add up here with no wrap, unlike Unity, which reports eulerAngles within 0 to
    /// 360.
    /// </summary>
    public void Rotate(Vector3 e) => eulerAngles = new(eulerAngles.x + e.x, eulerAngles.y + e.y, eulerAngles.z + e.z);
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 forward = new(0, 0, 1);
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public static class Time
{
    public static float deltaTime;
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public class AudioSource : Behaviour
{
    public bool isPlaying { get; private set; }
    /// <summary>
    /// isPlaying stays true here once Play is called, unlike Unity, where it turns false when the
    /// clip ends.
    /// </summary>
    public void Play() => isPlaying = true;
}

public class Collider : Component
{
}

public class Rigidbody : Component
{
    public bool isKinematic;
}
