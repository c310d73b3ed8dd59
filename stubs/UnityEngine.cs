// Stand-in for the Unity engine: what src/ and the start call, and a scene with a frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    static int frames;
    public static float time => frames / 10f;
    internal static List<GameObject> scene = new();
    internal static List<(float at, MonoBehaviour target, string method)> invokes = new();

    public static void NewScene()
    {
        scene.Clear();
        invokes.Clear();
        frames = 0;
    }

    // Frames of 0.1 s: Start once, then Update, on active objects; then the Invokes that are due.
    public static void Play(float seconds)
    {
        for (float end = time + seconds - 0.05f; time < end;)
        {
            foreach (var behaviour in scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
            frames++;
            var due = invokes.Where(c => c.at <= time).ToList();
            invokes.RemoveAll(due.Contains);
            due.ForEach(c => c.target.Call(c.method));
        }
    }
}

public class Object
{
    /// <summary>
    /// Removes the component at once, while Unity destroys it only after the current Update loop.
    /// </summary>
    public static void Destroy(Component component) => component.gameObject.components.Remove(component);
}

public class GameObject
{
    public string name, tag;
    public bool activeInHierarchy = true;
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        Engine.scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => activeInHierarchy = value;

    /// <summary>
    /// Reaches only non-public methods and stays silent when none matches, while Unity also reaches
    /// public ones and logs an error when there is no receiver.
    /// </summary>
    public void SendMessage(string methodName, object value) => components.OfType<MonoBehaviour>().ToList().ForEach(b => b.Call(methodName, value));
}

public class Component : Object
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    internal bool started;

    public void Invoke(string methodName, float time) => Engine.invokes.Add((Engine.time + time, this, methodName));

    // Calls a private method by name, if there is one, as the engine calls messages.
    internal void Call(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Animator : Component
{
    public string state;

    public void Play(string stateName) => state = stateName;
}

public class Rigidbody : Component
{
    public Vector3 force;

    /// <summary>
    /// Only adds the force into a field, while Unity feeds it to the physics simulation.
    /// </summary>
    public void AddForce(Vector3 f) => force = new(force.x + f.x, force.y + f.y, force.z + f.z);
}

public class Collider : Component
{
    public bool enabled = true;
}

public class CapsuleCollider : Collider
{
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);

    public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
