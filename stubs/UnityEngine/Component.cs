// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Animation animation { get { return gameObject.animation; } }
        public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
        public Light light { get { return gameObject.GetComponent<Light>(); } }
        public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }
    }
}
