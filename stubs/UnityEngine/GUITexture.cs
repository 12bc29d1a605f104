// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public class GUITexture : Behaviour
    {
        /// <summary>
        /// Host side: where the texture stands on the screen, as the scene places it.
        /// </summary>
        public Rect screenRect;

        public bool HitTest(Vector2 point)
        {
            return screenRect.Contains(point);
        }
    }
}
