// Plain stand-in for the Unity engine (a host program, not rebuilt here): the objects and components
// that the game's scripts and the example host use. No physics and no rendering: positions,
// velocities and contacts are set by the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // Unlike Unity, which copies the original with all its components and sets the
            // rotation, the clone here has only a Transform at the position, and rotation is
            // ignored.
            var clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            return clone;
        }
    }

    public class GameObject : Object
    {
        public string name;
        internal bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        /// <summary>A new object stands in the scene that is loaded, as in Unity.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.objects.Add(this);
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.objects.Find(o => o.active && o.name == name);
        }

        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unlike Unity, which runs Awake at once for a behaviour added to an active object,
            // Awake and Start wait for the next frame here.
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken, started;
        public Transform transform { get { return gameObject.transform; } }
        public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
        public Collider collider { get { return gameObject.collider; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 forward { get; private set; } = new Vector3(0, 0, 1);

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            if (d.magnitude > 0)
                forward = d * (1 / d.magnitude);
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    /// <summary>A box collider: its box is size wide, centred on the object's position.</summary>
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            var c = transform.position;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] mid = { c.x, c.y, c.z }, half = { size.x / 2, size.y / 2, size.z / 2 };
            float near = 0, far = maxDistance;
            for (int i = 0; i < 3; i++)
            {
                float lo = mid[i] - half[i], hi = mid[i] + half[i];
                if (d[i] == 0)
                {
                    if (o[i] < lo || o[i] > hi)
                        return false;
                    continue;
                }
                float t1 = (lo - o[i]) / d[i], t2 = (hi - o[i]) / d[i];
                near = System.Math.Max(near, System.Math.Min(t1, t2));
                far = System.Math.Min(far, System.Math.Max(t1, t2));
            }
            hitInfo.distance = near;
            return near <= far;
        }
    }

    public class Camera : Component
    {
        /// <summary>Half the view's height in world units; the camera looks along +z.</summary>
        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                // The first active object with a Camera, unlike Unity, which looks for the
                // MainCamera tag.
                foreach (var o in PlayerLoop.objects)
                    if (o.active && o.GetComponent<Camera>() != null)
                        return o.GetComponent<Camera>();
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            // Always an orthographic ray along +z, whatever the camera's rotation.
            float k = 2 * orthographicSize / Screen.height;
            var p = transform.position;
            return new Ray(new Vector3(p.x + (position.x - Screen.width / 2f) * k, p.y + (position.y - Screen.height / 2f) * k, p.z), new Vector3(0, 0, 1));
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class GUIText : Component
    {
        public string text = "";
        public int fontSize;
    }

    public class GUITexture : Component { }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
