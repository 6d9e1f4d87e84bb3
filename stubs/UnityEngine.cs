// Plain stand-in for the Unity engine: only the members the scripts and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum ForceMode2D { Impulse }

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public record Collision2D(GameObject gameObject);

public struct Quaternion {
    public static Quaternion identity => new();

    // Nothing is drawn, so the turn is not kept.
    public static Quaternion Euler(float x, float y, float z) => identity;
}

public static class Random {
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class Transform {
    public Vector3 position;
}

public class Object {
    public static List<GameObject> scene = new();

    /// <summary>
    /// Removes the object at once, while Unity defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);

    /// <summary>
    /// Copies only the position and shallow clones of the components, ignoring rotation, while
    /// Unity also copies the tag, rotation and children.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        GameObject copy = new();
        copy.transform.position = position;
        original.components.ForEach(component => copy.AddComponent((MonoBehaviour)component.MemberwiseClone()));
        return copy;
    }
}

public class MonoBehaviour : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

// Of unit mass.
public class Rigidbody2D : MonoBehaviour {
    public Vector2 velocity;
    public float angularVelocity;

    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new Vector2(velocity.x + force.x, velocity.y + force.y);

    public void AddTorque(float torque, ForceMode2D mode) => angularVelocity += torque;
}

public class GameObject : Object {
    public string tag;
    public Transform transform = new();
    internal List<MonoBehaviour> components = new();

    public GameObject() => scene.Add(this);

    public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(component => component is T);

    public T AddComponent<T>(T component) where T : MonoBehaviour {
        component.gameObject = this;
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    /// <summary>
    /// A component without the method is skipped silently, while Unity by default logs an error.
    /// </summary>
    public void SendMessage(string name, object value) => components.ForEach(component => Call(component, name, value));

    static void Call(MonoBehaviour component, string name, params object[] args) =>
        component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
}
