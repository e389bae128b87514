// Stand-in for the Unity engine, so the scripts in src/ build and run here.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A part of a GameObject; its name is the object's name.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public string name { get { return gameObject.name; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    /// <summary>
    /// Place in the hierarchy: a parent, which keeps its children in order.
    /// </summary>
    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    /// <summary>
    /// A script; the frame loop calls its Start and Update.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal bool started;
    }
}
