// Stand-in for the Unity engine: what the scripts call, plus a scene and a clock for the host.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    private static float _now;
    private static readonly List<(float Time, Action Run)> _due = new();
    internal static readonly List<Component> Scene = new();

    public static void Advance(float seconds)
    {
        _now += seconds;
        foreach (var call in _due.FindAll(c => c.Time <= _now))
        {
            _due.Remove(call);
            call.Run();
        }
    }

    internal static void After(float delay, Action run) => _due.Add((_now + delay, run));

    public static void Destroy(Object obj, float delay) => After(delay, () => Scene.RemoveAll(c => c == obj || c.gameObject == obj));

    /// <summary>
    /// Returns components of inactive objects too, unlike Unity, whose default search skips them.
    /// </summary>
    public static T FindObjectOfType<T>() => Scene.OfType<T>().FirstOrDefault();
}

public class GameObject : Object
{
    public Transform transform = new();
    public string tag;
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;

    public bool CompareTag(string tag) => this.tag == tag;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        Scene.Add(component);
        component.Send("Awake");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => Scene.FindAll(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();

    /// <summary>
    /// Searches only this object, unlike Unity, which also searches its children.
    /// </summary>
    public T GetComponentInChildren<T>() => GetComponent<T>();

    internal void Send(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => After(time, () => Send(methodName));
}

public class Transform
{
    public Quaternion rotation;
}

public struct Quaternion
{
    public float y;
}

public class SpriteRenderer : Component
{
    public bool enabled;
}

public class Animator : Component
{
    public string trigger;

    public void SetTrigger(string name) => trigger = name;
}

public class Collider2D : Component
{
    internal bool Touching;

    public void Touch(Collider2D other)
    {
        Touching = other.Touching = true;
        Scene.FindAll(c => c.gameObject == gameObject).ForEach(c => c.Send("OnTriggerEnter2D", other));
    }
}

public static class Physics2D
{
    /// <summary>
    /// Stays true once any touch has set it, since nothing clears it, unlike Unity, which reports
    /// current contacts.
    /// </summary>
    public static bool IsTouchingLayers(Collider2D collider) => collider.Touching;
}
