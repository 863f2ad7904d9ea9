// Stand-in for the Unity engine (UnityEngine, UnityEngine.Events), written for this project: objects, the
// GameObject/Transform hierarchy, the component lifecycle (by reflection, as Unity calls it), Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal string m_Name = "";
        internal bool m_Destroyed;

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null, bn = b is null;
            if (an && bn) return true;
            if (bn) return a.m_Destroyed;
            if (an) return b.m_Destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o is object && !o.m_Destroyed; }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null); }
        public static GameObject Instantiate(GameObject original, Transform parent) { return (GameObject)Clone(original, parent); }

        public static void Destroy(Object obj)
        {
            if (obj is null || obj.m_Destroyed) return;
            if (obj is GameObject go) GameObject.DestroyTree(go);
            else if (obj is Transform) Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
            else if (obj is Component c)
            {
                if (c is Behaviour b) b.Kill();
                c.m_GameObject.m_Components.Remove(c);
                c.m_Destroyed = true;
            }
            else obj.m_Destroyed = true;
        }

        static Object Clone(Object original, Transform parent)
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.m_GameObject;
            if (src is null)
            {
                Object copy = (Object)original.MemberwiseClone();
                copy.m_Name = original.m_Name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject dst = CloneTree(src, map);
            dst.m_Name = src.m_Name + "(Clone)";
            foreach (Object o in map.Values)
                if (o is Component c && !(c is Transform)) Remap(c, map);
            if (parent is object) dst.m_Transform.Attach(parent);
            else GameObject.s_Roots.Add(dst);
            GameObject.Refresh(dst);
            return original is GameObject ? dst : map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.m_Name, true) { m_ActiveSelf = src.m_ActiveSelf };
            Transform st = src.m_Transform, dt = dst.m_Transform;
            dt.localPosition = st.localPosition; dt.localRotation = st.localRotation; dt.localScale = st.localScale;
            map[src] = dst; map[st] = dt;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform) continue;
                var copy = (Component)c.MemberwiseClone();
                copy.ResetClone(dst);
                dst.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject cc = CloneTree(child.m_GameObject, map);
                cc.m_Transform.m_Parent = dt;
                dt.m_Children.Add(cc.m_Transform);
            }
            return dst;
        }

        // Fields of the component's own (non-engine) types: references into the cloned tree are pointed at the
        // clone; List<> fields get a list of their own with the elements remapped the same way.
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in UserFields(c.GetType()))
            {
                object v = f.GetValue(c);
                if (v is Object o) { if (map.TryGetValue(o, out Object n)) f.SetValue(c, n); }
                else if (v != null && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    var list = (IList)Activator.CreateInstance(v.GetType());
                    foreach (object e in (IList)v)
                        list.Add(e is Object eo && map.TryGetValue(eo, out Object en) ? en : e);
                    f.SetValue(c, list);
                }
            }
        }

        static readonly Dictionary<Type, List<FieldInfo>> s_Fields = new Dictionary<Type, List<FieldInfo>>();
        static readonly HashSet<Type> s_EngineTypes = new HashSet<Type> {
            typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform) };

        static List<FieldInfo> UserFields(Type type)
        {
            if (s_Fields.TryGetValue(type, out List<FieldInfo> list)) return list;
            list = new List<FieldInfo>();
            for (Type t = type; t != null && !s_EngineTypes.Contains(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    list.Add(f);
            s_Fields[type] = list;
            return list;
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_Roots = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        internal readonly Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_InScene;
        internal bool m_Dying;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { s_Roots.Add(this); }
        internal GameObject(string name, bool inScene)
        {
            m_Name = name;
            m_InScene = inScene;
            m_Transform = new Transform { m_GameObject = this };
            m_Components.Add(m_Transform);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get { return m_ActiveSelf && (m_Transform.m_Parent is null || m_Transform.m_Parent.m_GameObject.activeInHierarchy); }
        }
        internal bool IsLive { get { return !m_Destroyed && !m_Dying && m_InScene && activeInHierarchy; } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            Refresh(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
                if (c is T t) return t;
            return default(T);
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type t)
        {
            if (!typeof(Component).IsAssignableFrom(t) || t.IsAbstract)
                throw new ArgumentException("AddComponent: " + t + " is not a concrete Component type.");
            if (t == typeof(Transform)) return m_Transform;
            var c = (Component)Activator.CreateInstance(t, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (c is Behaviour b) b.Sync();
            return c;
        }

        // Runs the lifecycle calls the object and its subtree owe after a change of activity, parent or scene.
        internal static void Refresh(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c is Behaviour b) b.Sync();
            foreach (Transform t in go.m_Transform.m_Children.ToArray())
                Refresh(t.m_GameObject);
        }

        internal static void SetInScene(GameObject go, bool inScene)
        {
            go.m_InScene = inScene;
            foreach (Transform t in go.m_Transform.m_Children) SetInScene(t.m_GameObject, inScene);
        }

        static void Collect(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform t in go.m_Transform.m_Children) Collect(t.m_GameObject, all);
        }

        internal static void DestroyTree(GameObject go)
        {
            if (go.m_Dying) return;
            var all = new List<GameObject>();
            Collect(go, all);
            foreach (GameObject g in all) g.m_Dying = true;
            foreach (GameObject g in all)
                foreach (Component c in g.m_Components.ToArray())
                    if (c is Behaviour b) b.Sync();
            foreach (GameObject g in all)
                foreach (Component c in g.m_Components.ToArray())
                    if (c is Behaviour b) b.Kill();
            Transform p = go.m_Transform.m_Parent;
            if (p is object) p.m_Children.Remove(go.m_Transform);
            else s_Roots.Remove(go);
            go.m_Transform.m_Parent = null;
            foreach (GameObject g in all)
            {
                g.m_Destroyed = true;
                foreach (Component c in g.m_Components) c.m_Destroyed = true;
            }
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject?.m_Transform; } }
        public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }

        internal virtual void ResetClone(GameObject owner)
        {
            m_GameObject = owner;
            m_Destroyed = false;
        }
    }

    public class Transform : Component
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal Transform() { }

        public Transform parent { get { return m_Parent; } set { SetParent(value); } }
        public int childCount { get { return m_Children.Count; } }
        public Transform GetChild(int i) { return m_Children[i]; }

        public void SetParent(Transform p)
        {
            if (ReferenceEquals(p, m_Parent)) return;
            for (Transform t = p; t is object; t = t.m_Parent)
                if (ReferenceEquals(t, this)) { Debug.LogError("SetParent: '" + name + "' can't be its own ancestor."); return; }
            if (m_Parent is object) m_Parent.m_Children.Remove(this);
            else GameObject.s_Roots.Remove(m_GameObject);
            m_Parent = null;
            if (p is object) Attach(p);
            else if (m_GameObject.m_InScene) GameObject.s_Roots.Add(m_GameObject);
            GameObject.Refresh(m_GameObject);
        }

        internal void Attach(Transform p)
        {
            m_Parent = p;
            p.m_Children.Add(this);
            GameObject.SetInScene(m_GameObject, p.m_GameObject.m_InScene);
        }

        public Transform Find(string path)
        {
            Transform cur = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in cur.m_Children)
                    if (c.m_GameObject.m_Name == part) { next = c; break; }
                if (next is null) return null;
                cur = next;
            }
            return cur;
        }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;
        internal bool m_Awoken;
        internal bool m_EnableCalled;

        public bool enabled
        {
            get { return m_Enabled; }
            set { if (m_Enabled == value) return; m_Enabled = value; Sync(); }
        }

        internal override void ResetClone(GameObject owner)
        {
            base.ResetClone(owner);
            m_Awoken = false;
            m_EnableCalled = false;
        }

        // Awake once when first live, OnEnable when it becomes live and enabled, OnDisable when it stops being.
        internal void Sync()
        {
            if (m_Destroyed || m_GameObject is null) return;
            if (!m_Awoken && m_GameObject.IsLive)
            {
                m_Awoken = true;
                Call("Awake");
            }
            bool on = m_Awoken && m_Enabled && !m_Destroyed && m_GameObject.IsLive;
            if (on && !m_EnableCalled) { m_EnableCalled = true; Call("OnEnable"); }
            else if (!on && m_EnableCalled) { m_EnableCalled = false; Call("OnDisable"); }
        }

        internal void Kill()
        {
            if (m_EnableCalled) { m_EnableCalled = false; Call("OnDisable"); }
            if (m_Awoken) { m_Awoken = false; Call("OnDestroy"); }
        }

        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

        void Call(string method)
        {
            Type type = GetType();
            if (!s_Methods.TryGetValue((type, method), out MethodInfo m))
            {
                for (Type t = type; m == null && t != typeof(Behaviour); t = t.BaseType)
                    m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, Type.EmptyTypes, null);
                s_Methods[(type, method)] = m;
            }
            if (m == null) return;
            try { m.Invoke(this, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }
    }

    public class MonoBehaviour : Behaviour { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }

        // As Unity: == is approximate (squared distance below 1e-10), Equals is exact.
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
            return dx * dx + dy * dy + dz * dz < 9.99999944E-11f;
        }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object other) { return other is Vector3 v && x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z); }
        public override int GetHashCode() { return HashCode.Combine(x, y, z); }
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static bool operator ==(Color x, Color y)
        {
            float dr = x.r - y.r, dg = x.g - y.g, db = x.b - y.b, da = x.a - y.a;
            return dr * dr + dg * dg + db * db + da * da < 9.99999944E-11f;
        }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object other) { return other is Color c && r.Equals(c.r) && g.Equals(c.g) && b.Equals(c.b) && a.Equals(c.a); }
        public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> m_Listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { m_Listeners.Add(call); }
        public void RemoveListener(UnityAction call) { m_Listeners.Remove(call); }
        public void Invoke()
        {
            foreach (UnityAction a in m_Listeners.ToArray()) a();
        }
    }
}
