// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// A game object leaves the scene; a component leaves its game object.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                GameObject.scene.Remove(gameObject);
            else if (obj is Component component)
                component.gameObject.components.Remove(component);
            if (obj != null)
                obj.destroyed = true;
        }

        /// <summary>
        /// A destroyed or missing object tests false.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj.destroyed;
        }
    }
}
