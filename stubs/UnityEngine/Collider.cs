// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
