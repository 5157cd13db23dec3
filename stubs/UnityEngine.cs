// Stand-in for the Unity engine: prints what the scripts ask of it.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates Unity engine classes for a console run: Transform and AudioSource calls print what they
/// would do, Input reads static fields, and SendMessage calls a matching public or non-public
/// method on every component.
/// </summary>
public enum KeyCode { N }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public static class Time { public static float deltaTime; }

public static class Input
{
    public static Dictionary<string, float> axes = [];
    public static KeyCode? keyDown;
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => GetComponent<Transform>();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component;
public class Rigidbody : Component;
public class Collider : Component;

public class AudioSource : Component
{
    public void Play() => Console.WriteLine($"{gameObject.name} plays");
}

public class Transform : Component
{
    public void Translate(float x, float y, float z) => Console.WriteLine($"{gameObject.name} moves {x} {y} {z}");
    public void Rotate(float x, float y, float z) => Console.WriteLine($"{gameObject.name} turns {x} {y} {z}");
    public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
}

public class GameObject
{
    static Dictionary<string, GameObject> scene = [];
    List<Component> components = [];
    public string name, tag;
    public GameObject(string name)
    {
        this.name = name;
        scene[name] = this;
        AddComponent<Transform>();
    }
    public static GameObject Find(string name) => scene.GetValueOrDefault(name);
    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => this.tag == tag;
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
    }
}
