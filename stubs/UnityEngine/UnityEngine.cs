// Stand-in for the Unity engine (UnityEngine): not the engine, only the members that src/ and example/
// call. Frames, physics steps and the quit request are driven by the host (example/) through Application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.live.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        // The objects of the active scene; loading a scene ends them.
        internal static List<GameObject> live = new List<GameObject>();
        internal List<Component> components = new List<Component>();

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            live.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // Calls the method of that name, private or not, on each script of this object; a method without a
        // parameter is called without the value.
        public void SendMessage(string methodName, object value = null)
        {
            Send(methodName, value, false);
        }

        internal void Send(string methodName, object value, bool enabledOnly)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToArray())
            {
                var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null && (script.enabled || !enabledOnly))
                {
                    method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public Collider collider { get; }

        public Collision(Collider collider)
        {
            this.collider = collider;
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public bool Play(string animation)
        {
            return isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return $"({x:0.00}, {y:0.00}, {z:0.00})";
        }
    }

    public enum ForceMode
    {
        Force = 0,
        VelocityChange = 2
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public Vector3 velocity;

        public Vector3 position
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            float scale = mode == ForceMode.VelocityChange ? 1f : Time.deltaTime / mass;
            velocity += new Vector3(x * scale, y * scale, z * scale);
        }

        internal void Move()
        {
            position += new Vector3(velocity.x * Time.deltaTime, velocity.y * Time.deltaTime, velocity.z * Time.deltaTime);
        }
    }

    public static class Time
    {
        // The scripts read it only inside FixedUpdate, where it is the physics step.
        public static float deltaTime => 0.02f;
    }

    public static class Input
    {
        // Host-facing: the keys held during the coming physics steps.
        public static HashSet<string> held = new HashSet<string>();

        public static bool GetKey(string name)
        {
            return held.Contains(name);
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }

    public static class Application
    {
        // Host-facing: whether a script asked the player to close.
        public static bool quitAsked { get; private set; }

        public static void Quit()
        {
            quitAsked = true;
        }

        // Host-facing: Update on every enabled script of an active object.
        public static void RunFrame()
        {
            Send("Update");
        }

        // Host-facing: FixedUpdate on every enabled script of an active object, then each Rigidbody moves.
        public static void RunPhysicsStep()
        {
            Send("FixedUpdate");
            foreach (var body in Active().SelectMany(g => g.components).OfType<Rigidbody>())
            {
                body.Move();
            }
        }

        static GameObject[] Active()
        {
            return GameObject.live.Where(g => g.activeSelf).ToArray();
        }

        static void Send(string methodName)
        {
            foreach (var g in Active())
            {
                g.Send(methodName, null, true);
            }
        }
    }
}
