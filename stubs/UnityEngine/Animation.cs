// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueueMode
    {
        CompleteOthers
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// Host side: the clips played or queued, in order.
        /// </summary>
        public readonly List<string> played = new List<string>();

        public void Play(string clip)
        {
            played.Add(clip);
        }

        public void PlayQueued(string clip, QueueMode mode)
        {
            played.Add(clip);
        }
    }
}
