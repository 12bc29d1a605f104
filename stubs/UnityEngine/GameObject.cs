// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        /// <summary>
        /// The objects of the running scene, in the order they were made.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            scene.Add(this);
        }

        /// <summary>
        /// The scripts that run: enabled, on this object while it is active and in the scene.
        /// </summary>
        internal IEnumerable<MonoBehaviour> scripts
        {
            get { return components.OfType<MonoBehaviour>().ToArray().Where(s => s.running); }
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return GetComponent<Transform>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        /// <summary>
        /// Host side: the engine's physics and pointer send a message to the enabled scripts of
        /// this object; one that returns IEnumerator runs as a coroutine.
        /// </summary>
        public void SendMessage(string message, object argument = null)
        {
            foreach (MonoBehaviour script in scripts)
                script.Call(message, argument);
        }
    }
}
