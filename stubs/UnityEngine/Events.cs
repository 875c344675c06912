// Stand-in for the engine's events, attributes and scene loading (UnityEngine.Events,
// UnityEngine.SceneManagement, the inspector attributes): events call their listeners in order.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase { }



    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        public void RemoveListener(UnityAction call) { calls.Remove(call); }
        public void RemoveAllListeners() { calls.Clear(); }
        public void Invoke() { foreach (var c in calls.ToArray()) c(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { calls.Remove(call); }
        public void RemoveAllListeners() { calls.Clear(); }
        public void Invoke(T0 arg0) { foreach (var c in calls.ToArray()) c(arg0); }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// LoadScene here ignores the scene name it is given and only calls Engine.LoadScene, unlike
    /// Unity, which loads the scene named by that argument.
    /// </summary>
    public static class SceneManager
    {
        /// <summary>Unloads the current scene: objects not kept by DontDestroyOnLoad are destroyed.</summary>
        public static void LoadScene(string sceneName) { Engine.LoadScene(); }
    }
}

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    /// <summary>
    /// Unity's TooltipAttribute derives from PropertyAttribute; this one derives straight from
    /// Attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public readonly string tooltip;
        public TooltipAttribute(string tooltip) { this.tooltip = tooltip; }
    }

    public class PropertyAttribute : Attribute { }
}
