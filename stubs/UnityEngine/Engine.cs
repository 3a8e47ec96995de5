// Stand-in for the Unity engine: the frame loop that the Player runs, with the engine's order of messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    // keys by reference: a destroyed object equals null, and so every other destroyed one
    internal class SameObject : IEqualityComparer<Object>
    {
        public bool Equals(Object a, Object b) { return ReferenceEquals(a, b); }
        public int GetHashCode(Object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
    }

    internal static class Engine
    {
        /// <summary>
        /// Each frame advances time and deltaTime by exactly 1/60 s whatever the wall clock shows,
        /// unlike Unity, whose Time.deltaTime is the measured length of the last frame.
        /// </summary>
        internal const float FrameTime = 1f / 60, FixedTime = 0.02f;
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Collider> colliders = new List<Collider>();
        internal static readonly List<Renderer> renderers = new List<Renderer>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static readonly HashSet<long> touching = new HashSet<long>();
        static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();
        /// <summary>
        /// Engine binds only these eight messages, and DestroyPending sends none on destroy. Unity
        /// also sends OnDisable, OnDestroy, LateUpdate, OnTriggerStay, OnTriggerExit and others.
        /// </summary>
        static readonly string[] names = { "Awake", "OnEnable", "Start", "FixedUpdate", "Update", "OnBecameInvisible", "OnApplicationQuit", "OnTriggerEnter" };
        static float fixedAccumulator;
        static int nextId;

        internal static float time, deltaTime = FrameTime;
        internal static int frame;
        internal static bool quitRequested;
        internal static Action<string> Output = Console.WriteLine;
        // the stand-in's camera sees the battle field: the box round MainLogic's spawn ring
        internal static float viewX = 135, viewZ = 85;

        internal static void Register(Component c)
        {
            c.id = ++nextId;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                MethodInfo[] m = Messages(mb.GetType());
                mb.awakeM = Bind<Action>(mb, m[0]); mb.onEnableM = Bind<Action>(mb, m[1]); mb.startM = Bind<Action>(mb, m[2]);
                mb.fixedUpdateM = Bind<Action>(mb, m[3]); mb.updateM = Bind<Action>(mb, m[4]); mb.invisibleM = Bind<Action>(mb, m[5]);
                mb.quitM = Bind<Action>(mb, m[6]); mb.triggerM = Bind<Action<Collider>>(mb, m[7]);
                behaviours.Add(mb);
            }
            if (c is Collider) colliders.Add((Collider)c);
            if (c is Renderer) renderers.Add((Renderer)c);
            if (c is EventSystems.EventSystem) EventSystems.EventSystem.current = (EventSystems.EventSystem)c;
        }

        static T Bind<T>(object target, MethodInfo m) where T : class
        {
            return m == null ? null : Delegate.CreateDelegate(typeof(T), target, m, false) as T;
        }

        // each message is found on the most derived class that declares one, private ones included
        static MethodInfo[] Messages(Type type)
        {
            MethodInfo[] found;
            if (messages.TryGetValue(type, out found)) return found;
            found = new MethodInfo[names.Length];
            for (int i = 0; i < names.Length; i++)
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && found[i] == null; t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        if (m.Name == names[i]) { found[i] = m; break; }
            return messages[type] = found;
        }

        internal static void Call(Action a)
        {
            if (a == null) return;
            try { a(); } catch (Exception e) { LogException(e); }
        }

        internal static void LogException(Exception e)
        {
            Output(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        // Awake, then OnEnable, on each behaviour of the objects that are now active
        internal static void Activate(GameObject root)
        {
            foreach (GameObject go in root.Tree())
            {
                if (!go.activeInHierarchy || go.destroyed) continue;
                go.awake = true;
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour && !c.destroyed) ((MonoBehaviour)c).Wake();
            }
        }

        // Instantiate: the whole hierarchy, fresh components, public fields copied and references remapped
        internal static GameObject Clone(GameObject original, Action<Transform> place)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(new SameObject());
            List<KeyValuePair<Component, Component>> made = new List<KeyValuePair<Component, Component>>();
            GameObject copy = CloneTree(original, map, made);
            foreach (KeyValuePair<Component, Component> c in made) CopyFields(c.Key, c.Value, map);
            copy.name = original.name + "(Clone)";
            if (place != null) place(copy.transform);
            foreach (GameObject go in copy.Tree())
            {
                go.live = true;
                foreach (Component c in go.components) Register(c);
            }
            roots.Add(copy);
            if (copy.activeSelf) Activate(copy);
            return copy;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> made)
        {
            GameObject dst = new GameObject(src.name, false) { tag = src.tag, activeSelf = src.activeSelf };
            if (src.transform is RectTransform) dst.MakeRect();
            map[src] = dst;
            map[src.transform] = dst.transform;
            made.Add(new KeyValuePair<Component, Component>(src.transform, dst.transform));
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                dst.Attach(n);
                map[c] = n;
                made.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (Transform child in src.transform.children)
            {
                if (child.gameObject.destroyed) continue;
                GameObject cc = CloneTree(child.gameObject, map, made);
                cc.transform.parentT = dst.transform;
                dst.transform.children.Add(cc.transform);
            }
            return dst;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Transform)
            {
                Transform s = (Transform)src, d = (Transform)dst;
                d.localPosition = s.localPosition; d.localRotation = s.localRotation; d.localScale = s.localScale;
            }
            // Only public, writable, serialized instance fields are copied, and only values Remap
            // can handle. Unity's Instantiate also copies private fields marked SerializeField and
            // deep-copies serializable class instances, which here keep what the new component's
            // constructor gave them.
            foreach (FieldInfo f in src.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.IsInitOnly || f.IsNotSerialized) continue;
                object v = f.GetValue(src);
                bool ok;
                object r = Remap(v, map, out ok);
                if (ok) f.SetValue(dst, r);
            }
        }

        static object Remap(object v, Dictionary<Object, Object> map, out bool ok)
        {
            ok = true;
            if (v == null || v is string || v.GetType().IsValueType) return v;
            Object o = v as Object;
            if (!ReferenceEquals(o, null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            Array a = v as Array;
            if (a != null && a.Rank == 1)
            {
                Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { bool k; n.SetValue(Remap(a.GetValue(i), map, out k), i); }
                return n;
            }
            if (a == null && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList n = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in (IList)v) { bool k; n.Add(Remap(e, map, out k)); }
                return n;
            }
            ok = false;
            return null;
        }

        // one frame: Starts; fixed steps (FixedUpdate, then triggers); Update; coroutines; then the frame's Destroys
        internal static void Frame(Action beforeUpdate = null)
        {
            frame++;
            time += FrameTime;
            deltaTime = FrameTime;
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.awoken && !mb.started && Alive(mb)) { mb.started = true; Call(mb.startM); }

            fixedAccumulator += FrameTime;
            while (fixedAccumulator >= FixedTime - 1e-5f)
            {
                fixedAccumulator -= FixedTime;
                deltaTime = FixedTime;
                foreach (MonoBehaviour mb in behaviours.ToArray())
                    if (mb.started && mb.fixedUpdateM != null && Alive(mb)) Call(mb.fixedUpdateM);
                Triggers();
                deltaTime = FrameTime;
            }

            if (beforeUpdate != null) Call(beforeUpdate);
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.started && mb.updateM != null && Alive(mb)) Call(mb.updateM);

            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.startFrame == frame) continue;
                if (!Alive(co.owner)) { co.done = true; continue; }
                WWW www = co.waitFor as WWW;
                // Any yielded value other than an unfinished WWW resumes the coroutine on the next
                // frame. Unity instead holds a coroutine for the length of a WaitForSeconds.
                if (www != null && !www.isDone) continue;
                Step(co);
            }
            coroutines.RemoveAll(c => c.done);

            Visibility();
            DestroyPending();
            Input.EndFrame();
        }

        static bool Alive(Component c) { return !c.IsDead && c.gameObject.activeInHierarchy; }

        internal static void Step(Coroutine co)
        {
            try
            {
                if (co.routine.MoveNext()) co.waitFor = co.routine.Current;
                else co.done = true;
            }
            catch (Exception e) { co.done = true; LogException(e); }
        }

        // each collider is a sphere: its radius times the object's world scale
        static void Triggers()
        {
            List<Collider> live = colliders.FindAll(c => !c.IsDead && c.gameObject.activeInHierarchy);
            Vector3[] at = new Vector3[live.Count];
            float[] r = new float[live.Count];
            for (int i = 0; i < live.Count; i++)
            {
                Vector3 s = live[i].transform.lossyScale;
                at[i] = live[i].transform.position;
                r[i] = live[i].radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            }
            HashSet<long> now = new HashSet<long>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    // Any two overlapping live colliders send OnTriggerEnter to both objects.
                    // Unity sends trigger messages only when one collider is a trigger and at
                    // least one object has a Rigidbody.
                    if (Vector3.Distance(at[i], at[j]) >= r[i] + r[j]) continue;
                    Collider a = live[i], b = live[j];
                    long key = a.id < b.id ? (long)a.id << 32 | (uint)b.id : (long)b.id << 32 | (uint)a.id;
                    now.Add(key);
                    if (touching.Contains(key)) continue;
                    SendTrigger(a.gameObject, b);
                    SendTrigger(b.gameObject, a);
                }
            touching.Clear();
            touching.UnionWith(now);
        }

        static void SendTrigger(GameObject go, Collider other)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.triggerM == null || !Alive(mb)) continue;
                try { mb.triggerM(other); } catch (Exception e) { LogException(e); }
            }
        }

        // OnBecameInvisible once, when an object with a Renderer leaves the camera's view
        static void Visibility()
        {
            foreach (Renderer rd in renderers.ToArray())
            {
                if (rd.IsDead || !rd.gameObject.activeInHierarchy) continue;
                Vector3 p = rd.transform.position;
                // Only the object's position is tested here, against a fixed box in x and z with y
                // ignored. Unity tests the renderer's bounds against each camera.
                bool visible = Math.Abs(p.x) <= viewX && Math.Abs(p.z) <= viewZ;
                if (rd.visible && !visible)
                    foreach (Component c in rd.gameObject.components.ToArray())
                        if (c is MonoBehaviour && Alive(c)) Call(((MonoBehaviour)c).invisibleM);
                rd.visible = visible;
            }
        }

        static void DestroyPending()
        {
            while (destroyQueue.Count > 0)
            {
                Object[] batch = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (Object o in batch)
                {
                    GameObject go = o as GameObject;
                    if (go == null) { o.destroyed = true; continue; }
                    if (go.destroyed) continue;
                    foreach (GameObject g in go.Tree())
                    {
                        g.destroyed = true;
                        foreach (Component c in g.components) c.destroyed = true;
                    }
                    if (go.transform.parentT != null) go.transform.parentT.children.Remove(go.transform);
                    roots.Remove(go);
                }
            }
            behaviours.RemoveAll(c => c.IsDead);
            colliders.RemoveAll(c => c.IsDead);
            renderers.RemoveAll(c => c.IsDead);
        }

        // OnApplicationQuit to every script
        internal static void Quit()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.IsDead) Call(mb.quitM);
        }

        // a fresh world, for a new start of the Player within one process
        internal static void Reset()
        {
            roots.Clear(); behaviours.Clear(); colliders.Clear(); renderers.Clear();
            coroutines.Clear(); destroyQueue.Clear(); touching.Clear();
            time = 0; frame = 0; fixedAccumulator = 0; quitRequested = false;
            Input.EndFrame();
            PlayerPrefs.values = null;
        }
    }
}
