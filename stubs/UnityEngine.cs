// Stand-in for Unity, with Engine.Frame() for the host.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class Sprite { }

public class AsyncOperation { }

public record WaitForSeconds(float seconds);

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 MoveTowards(Vector3 a, Vector3 b, float step) => Vector3.Distance(a, b) <= step ? b : a + Vector3.Normalize(b - a) * step;
    }
}

public class Transform { public Vector3 localPosition; }

public class GameObject
{
    internal static List<GameObject> all = new();
    List<MonoBehaviour> components = new();

    public Transform transform = new();
    public bool activeSelf { get; private set; } = true;

    public GameObject() => all.Add(this);

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        component.Send("Awake");
        if (activeSelf) component.Send("OnEnable");
        return component;
    }

    public void SetActive(bool value)
    {
        if (activeSelf == value) return;
        activeSelf = value;
        Send(value ? "OnEnable" : "OnDisable");
    }

    internal void Send(string message) => components.ForEach(c => c.Send(message));
}

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }

    /// <summary>
    /// Coroutines here keep running after their object is deactivated, unlike Unity, which stops
    /// them.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);

    /// <summary>
    /// Unity removes the object after the current frame; this stub only deactivates it, so the
    /// object stays in GameObject.all.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.SetActive(false);

    internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class Engine
{
    static float time;
    static List<(IEnumerator routine, float until)> running = new();

    internal static void Run(IEnumerator routine)
    {
        if (routine.MoveNext()) running.Add((routine, time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
    }

    public static void Frame()
    {
        time += 0.02f;
        GameObject.all.FindAll(o => o.activeSelf).ForEach(o => o.Send("FixedUpdate"));
        foreach (var r in running.ToArray())
            if (r.until <= time) { running.Remove(r); Run(r.routine); }
    }
}
