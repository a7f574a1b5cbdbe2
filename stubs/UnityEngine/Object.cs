// A stand-in for the Unity engine's objects, written from how Game.cs and the start use them: not the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal void Check()
        {
            if (destroyed)
                throw new MissingReferenceException("The " + GetType().Name + " '" + name + "' has been destroyed but you are still trying to access it.");
        }

        static bool Alive(Object o) => o is not null && !o.destroyed;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object x, Object y) => x is null ? !Alive(y) : y is null ? !Alive(x) : ReferenceEquals(x, y);
        public static bool operator !=(Object x, Object y) => !(x == y);
        public static implicit operator bool(Object o) => Alive(o);
        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// The rotation argument is ignored in this stub, unlike Unity, which gives the copy that
        /// rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            GameObject copy = source.Copy();
            copy.name += "(Clone)";
            copy.transform.position = position;
            return original is GameObject ? (T)(Object)copy : (T)(Object)copy.components[source.components.IndexOf((Component)(Object)original)];
        }

        /// <summary>
        /// Destruction here happens at once, so the object tests equal to null right after the
        /// call, unlike Unity, which destroys it after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (!Alive(obj))
                return;
            if (obj is GameObject gameObject)
                gameObject.Remove();
            else if (obj is Component component)
                component.owner.components.Remove(component);
            obj.destroyed = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        string tagName = "Untagged";

        /// <summary>
        /// A new object gets a RectTransform in this stub, unlike Unity, which gives objects made
        /// with new GameObject a plain Transform.
        /// </summary>
        public GameObject(string name) : this(name, new RectTransform()) { }

        GameObject(string name, Transform transform)
        {
            this.name = name;
            Attach(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get { Check(); return (Transform)components[0]; } }
        public bool activeSelf { get { Check(); return active; } }
        public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);
        public string tag { get { Check(); return tagName; } set { Check(); tagName = value; } }

        public void SetActive(bool value)
        {
            Check();
            active = value;
        }

        public T GetComponent<T>() where T : Component
        {
            Check();
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            Check();
            T component = new T();
            Attach(component);
            return component;
        }

        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

        /// <summary>
        /// A tag that is not defined gives an empty array here, unlike Unity, which throws; the tag
        /// setter likewise accepts any name.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.FindAll(gameObject => gameObject.tagName == tag && gameObject.activeInHierarchy).ToArray();

        void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.behaviours.Add(behaviour);
        }

        // A copy at the scene root with the same components and copies of the children.
        internal GameObject Copy()
        {
            var copy = new GameObject(name, (Transform)transform.Clone()) { active = active, tagName = tagName };
            for (int k = 1; k < components.Count; k++)
                copy.Attach(components[k].Clone());
            foreach (Transform child in transform.children)
                child.gameObject.Copy().transform.parent = copy.transform;
            return copy;
        }

        // Destroys this object with its children and components.
        internal void Remove()
        {
            foreach (Transform child in transform.children.ToArray())
                Destroy(child.gameObject);
            transform.parent = null;
            foreach (Component component in components)
                component.destroyed = true;
            Engine.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { Check(); return owner; } }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component Clone() => (Component)MemberwiseClone();
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal List<Transform> children = new List<Transform>();
        /// <summary>
        /// Position is a plain field, so moving a parent does not move its children here, unlike
        /// Unity, where a child's world position follows its parent.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Transform parent
        {
            get { gameObject.Check(); return parentTransform; }
            set
            {
                gameObject.Check();
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);

        internal override Component Clone()
        {
            var copy = (Transform)base.Clone();
            copy.parentTransform = null;
            copy.children = new List<Transform>();
            return copy;
        }
    }

    public class RectTransform : Transform
    {
        public enum Edge { Left, Right, Top, Bottom }

        public Vector2 anchorMin;
        public Vector2 anchorMax;
        public Vector2 pivot;
        internal (float inset, float size) left, right, top, bottom;

        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            if (edge == Edge.Left) left = (inset, size);
            else if (edge == Edge.Right) right = (inset, size);
            else if (edge == Edge.Top) top = (inset, size);
            else bottom = (inset, size);
        }
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;
    }

    // A named blank placeholder: there is no art.
    public class Sprite : Object { }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }
}
