// Stand-in for the Unity engine: the UI types, events and the event system that the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = new Color(1, 1, 1);
    }

    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1);
    }

    public class Button : Behaviour
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        public static EventSystem current;
        // true in a frame whose click landed on a UI button
        public bool IsPointerOverGameObject() { return Input.overUI; }
        public bool IsPointerOverGameObject(int pointerId) { return Input.overUI; }
    }
}

namespace UnityEngine.Animations
{
    // the namespace that AudioControl names; it uses nothing from it
    internal class AnimationsNamespace { }
}
