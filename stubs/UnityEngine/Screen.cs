// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public static class Screen
    {
        /// <summary>
        /// Host side: set to the size of the screen.
        /// </summary>
        public static int width;
        public static int height;
    }
}
