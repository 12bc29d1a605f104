// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Writes to the engine's log, standard error.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
