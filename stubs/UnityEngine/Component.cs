// Stand-in for the Unity engine: Component, Transform, RectTransform and Behaviour.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal void DestroyComponent()
        {
            dying = true;
            BeforeDestroy();
            destroyed = true;
            gameObject.components.Remove(this);
        }

        internal virtual void BeforeDestroy()
        {
        }
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent => parentTransform;
        public int childCount => children.Count;
        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list here, whereas
        /// Unity throws its own out-of-bounds exception.
        /// </summary>
        public Transform GetChild(int index) => children[index];

        /// <summary>
        /// The stub keeps no position, rotation or scale, so it has nothing like Unity's
        /// worldPositionStays handling.
        /// </summary>
        public void SetParent(Transform parent)
        {
            bool was = gameObject.activeInHierarchy;
            Attach(parent);
            if (was != gameObject.activeInHierarchy)
            {
                gameObject.PropagateActive();
            }
        }

        // Moves this transform under parent (null: a root) without any callbacks.
        internal void Attach(Transform parent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = parent;
            parent?.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    public class Behaviour : Component
    {
        [SerializeField] bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled != value)
                {
                    isEnabled = value;
                    EnabledChanged();
                }
            }
        }

        internal virtual void EnabledChanged()
        {
        }
    }
}
