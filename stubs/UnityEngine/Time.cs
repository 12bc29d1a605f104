// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Scaled seconds since the running level loaded.
        /// </summary>
        internal static double sinceLoad;

        public static float timeSinceLevelLoad { get { return (float)sinceLoad; } }
    }
}
