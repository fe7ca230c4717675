// A plain stand-in for the Unity engine: only the members that src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
    }
}

public struct Quaternion
{
    public static Quaternion identity;
}

public class Object
{
    /// <summary>
    /// Returns nothing, unlike Unity, which returns the clone; rotation is ignored and components
    /// are shallow copies.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        Player.objects.Add(new GameObject { tag = original.tag, transform = { position = position }, components = original.components.ConvertAll(c => (Component)c.MemberwiseClone()) });

    public static T FindObjectOfType<T>() => Player.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = [];

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject => Player.objects.First(o => o.components.Contains(this));
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
    internal bool started;
}

public class Transform
{
    public Vector3 position;
    public Transform parent;

    public void Translate(Vector3 translation) => position += translation;

    public void Rotate(float xAngle, float yAngle, float zAngle)
    {
        // Only zAngle is used and only children move, circling this position; Unity also turns
        // this transform itself.
        var turn = Matrix4x4.CreateRotationZ(zAngle * MathF.PI / 180, position);
        foreach (var child in Player.objects.Where(o => o.transform.parent == this))
        {
            child.transform.position = Vector3.Transform(child.transform.position, turn);
        }
    }
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static bool clicked;

    public static bool GetMouseButtonDown(int button) => button == 0 && clicked;
}

public static class Screen
{
    public static bool fullScreen;
}

public class Animator : Component
{
    public void SetTrigger(string name) => Console.WriteLine(name);
}

public class Collider2D : Component
{
    public float radius;
}

public class Collision2D
{
    public Collider2D collider;
    public Transform transform => collider.transform;
}

public static class Player
{
    public static List<GameObject> objects = [];

    public static void Frame()
    {
        foreach (var behaviour in objects.ToArray().SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.enabled))
        {
            if (!behaviour.started)
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            Send(behaviour, "Update");
        }
        var colliders = objects.SelectMany(o => o.components).OfType<Collider2D>().ToArray();
        foreach (var own in colliders)
        {
            // OnCollisionEnter2D is sent every frame the circles overlap, unlike Unity, which
            // sends it once when contact begins.
            foreach (var other in colliders.Where(c => c != own && c.transform != own.transform.parent
                && Vector3.Distance(c.transform.position, own.transform.position) < c.radius + own.radius))
            {
                foreach (var behaviour in own.gameObject.components.OfType<MonoBehaviour>())
                {
                    Send(behaviour, "OnCollisionEnter2D", new Collision2D { collider = other });
                }
            }
        }
    }

    static void Send(MonoBehaviour behaviour, string message, params object[] args) =>
        behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, args);
}
