// Stand-in for the Unity engine: objects, game objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        internal bool destroyed, destroyPending;
        public virtual string name { get { return _name; } set { _name = value; } }

        internal virtual bool IsDead { get { return destroyed; } }

        // a destroyed object compares equal to null, as the engine's does
        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.IsDead, bn = ReferenceEquals(b, null) || b.IsDead;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : false; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)(Object)Engine.Clone(GameObjectOf(original), null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)(Object)Engine.Clone(GameObjectOf(original), t => { t.position = position; t.rotation = rotation; });
        }

        /// <summary>
        /// Any Object that is not a GameObject throws here, unlike Unity, which also clones a
        /// component's whole GameObject and returns the copy's matching component.
        /// </summary>
        static GameObject GameObjectOf(Object o)
        {
            GameObject go = o as GameObject;
            if (go == null) throw new ArgumentException("The Object you want to instantiate is null.");
            return go;
        }

        public static void Destroy(Object obj)
        {
            if (obj == null || obj.destroyPending) return;
            obj.destroyPending = true;
            Engine.destroyQueue.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform _transform;
        internal bool activeSelf = true, live, awake;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object", true) { }
        internal GameObject(string name, bool live)
        {
            this.name = name;
            this.live = live;
            _transform = new Transform();
            Attach(_transform);
            if (live) Engine.roots.Add(this);
        }

        public Transform transform { get { return _transform; } }
        internal bool activeInHierarchy
        {
            get { return activeSelf && (_transform.parentT == null || _transform.parentT.gameObject.activeInHierarchy); }
        }

        // a UI object: its transform becomes a RectTransform
        internal void MakeRect()
        {
            if (_transform is RectTransform) return;
            RectTransform rt = new RectTransform { parentT = _transform.parentT, localPosition = _transform.localPosition, localScale = _transform.localScale };
            rt.gameObject = this;
            rt.children.AddRange(_transform.children);
            foreach (Transform c in rt.children) c.parentT = rt;
            if (rt.parentT != null) rt.parentT.children[rt.parentT.children.IndexOf(_transform)] = rt;
            components[components.IndexOf(_transform)] = rt;
            _transform = rt;
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            if (!components.Contains(c)) components.Add(c);
            if (live) Engine.Register(c);
        }

        internal T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            Attach(c);
            if (awake && activeInHierarchy && c is MonoBehaviour) ((MonoBehaviour)(Component)c).Wake();
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            return GetComponent(typeof(T)) as T;
        }

        internal Component GetComponent(Type t)
        {
            foreach (Component c in components)
                if (t.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        /// <summary>
        /// Deactivating sends nothing in this stub, unlike Unity, which calls OnDisable on the
        /// object's enabled behaviours; only a change that makes the object active in the hierarchy
        /// reaches Engine.Activate.
        /// </summary>
        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (live && !was && activeInHierarchy) Engine.Activate(this);
        }

        internal IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (Transform c in _transform.children.ToArray())
                foreach (GameObject g in c.gameObject.Tree()) yield return g;
        }
    }

    public class Component : Object
    {
        internal int id;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        internal override bool IsDead { get { return destroyed || gameObject == null || gameObject.destroyed; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component { }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object waitFor;
        internal int startFrame;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal Action awakeM, onEnableM, startM, fixedUpdateM, updateM, invisibleM, quitM;
        internal Action<Collider> triggerM;
        internal bool awoken, started;

        internal void Wake()
        {
            if (!awoken) { awoken = true; Engine.Call(awakeM); }
            Engine.Call(onEnableM);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this, routine = routine, startFrame = Engine.frame };
            Engine.Step(co);
            if (!co.done) Engine.coroutines.Add(co);
            return co;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in Engine.coroutines)
                if (co.routine == routine) co.done = true;
        }

        public static void print(object message) { Debug.Log(message); }
    }
}
