// Stand-in for the Unity engine: prefabs as text files, Resources.Load and AssetBundle.
//
// The prefab format: one object a line, two spaces of indent a level for a child.
//   [-]Name[#Tag] Type Type(member=value member=value)
// A leading '-' marks an inactive object, '#Tag' sets its tag. A value is a number, true or false,
// a word (a string or an enum's name), a "quoted string", x,y or x,y,z for a vector, @path for an
// object inside the prefab ('@' alone is the root; a field of a component type gets that component),
// or [a,b,...] for an array. Lines starting with '#' are comments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal static class Prefab
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        // the root objects of the text, as templates that run nothing until instantiated
        internal static List<GameObject> Parse(string text)
        {
            List<GameObject> rootsFound = new List<GameObject>();
            List<KeyValuePair<GameObject, int>> stack = new List<KeyValuePair<GameObject, int>>();
            List<Action> bindings = new List<Action>();
            foreach (string raw in text.Replace("\r", "").Split('\n'))
            {
                string line = raw.TrimEnd();
                string body = line.TrimStart(' ');
                if (body.Length == 0 || body.StartsWith("#")) continue;
                int depth = (line.Length - body.Length) / 2;
                List<string> tokens = Split(body, ' ');
                string head = tokens[0];
                GameObject go = new GameObject("", false);
                if (head.StartsWith("-")) { go.activeSelf = false; head = head.Substring(1); }
                int hash = head.IndexOf('#');
                if (hash >= 0) { go.tag = head.Substring(hash + 1); head = head.Substring(0, hash); }
                go.name = head;
                while (stack.Count > 0 && stack[stack.Count - 1].Value >= depth) stack.RemoveAt(stack.Count - 1);
                if (stack.Count == 0) rootsFound.Add(go);
                else go.transform.SetParent(stack[stack.Count - 1].Key.transform);
                stack.Add(new KeyValuePair<GameObject, int>(go, depth));
                GameObject root = stack[0].Key;
                for (int i = 1; i < tokens.Count; i++)
                {
                    string tok = tokens[i];
                    int open = tok.IndexOf('(');
                    string typeName = open < 0 ? tok : tok.Substring(0, open);
                    if (typeName == "RectTransform") go.MakeRect();
                    Component c = typeName == "Transform" || typeName == "RectTransform" ? go.transform : go.GetComponent(Find(typeName));
                    if (c == null)
                    {
                        c = (Component)Activator.CreateInstance(Find(typeName), true);
                        go.Attach(c);
                    }
                    if (open < 0) continue;
                    foreach (string member in Split(tok.Substring(open + 1, tok.Length - open - 2), ' '))
                    {
                        int eq = member.IndexOf('=');
                        string key = member.Substring(0, eq), value = member.Substring(eq + 1);
                        Component target = c;
                        bindings.Add(() => Set(target, key, value, root));
                    }
                }
            }
            foreach (Action bind in bindings) bind();
            return rootsFound;
        }

        static Type Find(string name)
        {
            Type t;
            if (types.TryGetValue(name, out t)) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = a.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types; }
                foreach (Type x in all)
                    if (x != null && x.Name == name && typeof(Component).IsAssignableFrom(x)) return types[name] = x;
            }
            throw new InvalidDataException("prefab: no component type " + name);
        }

        static void Set(Component c, string key, string value, GameObject root)
        {
            FieldInfo f = c.GetType().GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) { f.SetValue(c, Convert(value, f.FieldType, root)); return; }
            PropertyInfo p = c.GetType().GetProperty(key);
            if (p == null) throw new InvalidDataException("prefab: " + c.GetType().Name + " has no " + key);
            p.SetValue(c, Convert(value, p.PropertyType, root), null);
        }

        static object Convert(string v, Type t, GameObject root)
        {
            if (v.StartsWith("@"))
            {
                GameObject go = v.Length == 1 ? root : root.transform.Find(v.Substring(1)).gameObject;
                return t == typeof(GameObject) ? (object)go : go.GetComponent(t);
            }
            if (t.IsArray)
            {
                List<string> items = Split(v.Substring(1, v.Length - 2), ',');
                Array a = Array.CreateInstance(t.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) a.SetValue(Convert(items[i], t.GetElementType(), root), i);
                return a;
            }
            if (v.StartsWith("\"")) return v.Substring(1, v.Length - 2);
            if (t == typeof(string)) return v;
            if (t.IsEnum) return Enum.Parse(t, v);
            string[] n = v.Split(',');
            Func<int, float> num = i => float.Parse(n[i], CultureInfo.InvariantCulture);
            if (t == typeof(Vector3)) return new Vector3(num(0), num(1), num(2));
            if (t == typeof(Vector2)) return new Vector2(num(0), num(1));
            return System.Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        // splits on sep outside quotes, brackets and parentheses
        static List<string> Split(string s, char sep)
        {
            List<string> parts = new List<string>();
            StringBuilder cur = new StringBuilder();
            int level = 0;
            bool quoted = false;
            foreach (char ch in s)
            {
                if (ch == '"') quoted = !quoted;
                else if (!quoted && (ch == '(' || ch == '[')) level++;
                else if (!quoted && (ch == ')' || ch == ']')) level--;
                if (ch == sep && level == 0 && !quoted)
                {
                    if (cur.Length > 0) parts.Add(cur.ToString());
                    cur.Length = 0;
                }
                else cur.Append(ch);
            }
            if (cur.Length > 0) parts.Add(cur.ToString());
            return parts;
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        internal static string Root { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources"); } }

        // the prefab file for that path, or null
        public static Object Load(string path)
        {
            Object o;
            if (loaded.TryGetValue(path, out o)) return o;
            // Only prefab text files are found here; Unity's Resources.Load also returns textures,
            // audio, text and other asset types.
            string file = Path.Combine(Root, path + ".prefab");
            o = File.Exists(file) ? Prefab.Parse(File.ReadAllText(file, Encoding.UTF8))[0] : null;
            return loaded[path] = o;
        }
    }

    // a bundle written in the prefab format; its assets are its root objects
    public class AssetBundle : Object
    {
        List<GameObject> assets;

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            try
            {
                // The bytes are read as UTF-8 prefab text, unlike Unity, which expects a built
                // bundle's binary format.
                List<GameObject> found = Prefab.Parse(Encoding.UTF8.GetString(binary));
                return found.Count == 0 ? null : new AssetBundle { assets = found, name = "AssetBundle" };
            }
            catch (Exception) { return null; }
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            foreach (GameObject go in assets) if (go.name == name) return go as T;
            return null;
        }
    }
}
