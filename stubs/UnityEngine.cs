// Stand-in for the Unity engine: only what the script and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Mouse0 }

public static class Input
{
    public static KeyCode? pressed, released;
    public static bool GetKeyDown(KeyCode key) => key == pressed;
    public static bool GetKeyUp(KeyCode key) => key == released;
}

public class Animator
{
    public Dictionary<string, int> integers = new();
    public void SetInteger(string name, int value) => integers[name] = value;
}

public class MonoBehaviour
{
    public static float time;
    Animator animator = new();
    List<(float time, string method)> invoked = new();

    public T GetComponent<T>() => (T)(object)animator;
    public void Invoke(string method, float delay) => invoked.Add((time + delay, method));
    public void CancelInvoke() => invoked.Clear();

    /// <summary>
    /// Unlike Unity, this also runs due Invoke calls and finds only non-public instance methods.
    /// </summary>
    public void SendMessage(string method)
    {
        Call(method);
        foreach (var due in invoked.FindAll(i => i.time <= time))
        {
            invoked.Remove(due);
            Call(due.method);
        }
    }

    void Call(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}
