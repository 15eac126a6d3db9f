// Stand-in for the Unity engine: objects, their components and their places in the scene.
namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new();

        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }

        /// <summary>
        /// Only a direct child whose name matches exactly is found here; Unity's Transform.Find
        /// also takes a path with '/'.
        /// </summary>
        public Transform Find(string name) => children.Find(child => child.gameObject.name == name);

        public void SetParent(Transform newParent)
        {
            // Unlike Unity's SetParent, this one throws on a null parent and leaves the transform
            // in its old parent's list of children.
            parent = newParent;
            newParent.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
    }

    public class GameObject
    {
        readonly List<Component> components = new();

        public string name;
        public Transform transform { get; }

        /// <summary>A Transform type among the types (RectTransform) takes the place of the plain one.</summary>
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            transform = (Transform)AddComponent(Array.Find(types, typeof(Transform).IsAssignableFrom) ?? typeof(Transform));
            Engine.Objects.Add(this);
        }

        /// <summary>Like Unity's: a name with '/' walks down from the first object of that name.</summary>
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            GameObject found = Engine.Objects.Find(o => o.name == path[0]);
            for (int i = 1; found != null && i < path.Length; i++)
            {
                found = found.transform.Find(path[i])?.gameObject;
            }
            return found;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.Behaviours.Add(behaviour);
            }
            return component;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
