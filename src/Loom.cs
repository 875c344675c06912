using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs actions queued from any thread on the game thread, in a later frame's Update. Its object
/// lives across scenes and also hosts the coroutines of UnityHelper.
/// </summary>
public class Loom : MonoBehaviour
{
    static Loom current;
    static readonly List<KeyValuePair<Action<object>, object>> queued = new List<KeyValuePair<Action<object>, object>>();

    public static Loom Current
    {
        get
        {
            Initialize();
            return current;
        }
    }

    /// <summary>Creates the Loom object; call it from the game thread.</summary>
    public static void Initialize()
    {
        if (current == null)
        {
            var go = new GameObject("Loom");
            DontDestroyOnLoad(go);
            current = go.AddComponent<Loom>();
        }
    }

    public static void QueueOnMainThread(Action<object> action, object param)
    {
        lock (queued)
        {
            queued.Add(new KeyValuePair<Action<object>, object>(action, param));
        }
    }

    void Update()
    {
        List<KeyValuePair<Action<object>, object>> running;
        lock (queued)
        {
            running = new List<KeyValuePair<Action<object>, object>>(queued);
            queued.Clear();
        }
        foreach (var item in running)
        {
            item.Key(item.Value);
        }
    }
}
