// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System.Numerics;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position += new Vector3(x, y, z);
        }
    }
}
