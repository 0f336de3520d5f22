// Stand-in for the Unity engine: only what the game calls. What a player would see change, it prints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Console.WriteLine($"{original.name} at {position.y}");
}

public class GameObject : Object
{
    public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
}

public class Component : Object
{
    public string tag;
    Transform t;
    public Transform transform => t ??= new Transform { name = name };
    /// <summary>
    /// Returns a fresh component each call, unlike Unity, which returns the one attached or null.
    /// </summary>
    public T GetComponent<T>() where T : Component, new() => new T { name = name };
}

public class Transform : Component
{
    Vector3 p;
    public Vector3 position
    {
        get => p;
        set { if (value != p) Console.WriteLine($"{name} at {(p = value).y}"); }
    }
    public Transform Find(string name) => new() { name = name };
    public void Translate(float x, float y, float z) => position = new(p.x + x, p.y + y, p.z + z);
}

public class Collider2D : Component { public bool enabled = true; }
public class CircleCollider2D : Collider2D { }
public class Rigidbody2D : Component { public float gravityScale; }
public class Animator : Component { public void SetTrigger(string name) { } }
public class AudioSource : Component { public void PlayOneShot(AudioClip clip, float volume) { } }
public class AudioClip : Object { }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public struct Quaternion { public static Quaternion identity; }
public record struct Vector3(float x, float y, float z);

public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// Each frame counts as timeScale seconds, unlike Unity's measured frame time.
    /// </summary>
    public static float deltaTime => timeScale;
}

public class MonoBehaviour : Component
{
    public MonoBehaviour()
    {
        name = GetType().Name;
        foreach (var f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (f.FieldType.IsSubclassOf(typeof(Object)))
            {
                var o = (Object)Activator.CreateInstance(f.FieldType);
                o.name = f.Name;
                f.SetValue(this, o);
            }
    }
    /// <summary>
    /// Runs the whole routine at once, ignoring yielded waits, unlike Unity, which resumes it over
    /// frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
    public static void print(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> prefs = new();
    public static int GetInt(string key, int defaultValue) => prefs.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => prefs[key] = value;
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("open " + url);
}
