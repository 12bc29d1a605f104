// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The index and name of the running level, and whether the player quit.
        /// </summary>
        public static int loadedLevel;
        public static string loadedLevelName;
        public static bool quitRequested;
        /// <summary>
        /// The levels in the order they were first asked for.
        /// </summary>
        static readonly List<string> levels = new List<string>();
        internal static int frame;
        static bool inFrame;
        static bool levelEnding;

        public static void LoadLevel(string name)
        {
            if (!levels.Contains(name))
                levels.Add(name);
            LoadLevel(levels.IndexOf(name));
        }

        /// <summary>
        /// The running scene ends at the end of this frame, or at once between frames.
        /// </summary>
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            loadedLevelName = index < levels.Count ? levels[index] : null;
            levelEnding = true;
            if (!inFrame)
                EndScene();
        }

        public static void Quit()
        {
            quitRequested = true;
        }

        /// <summary>
        /// Host side: steps one frame of the given length. Each script gets Awake and Start in its
        /// first frame (the engine calls no Main on a C# script), then, every frame, Update, its
        /// coroutines whose wait is over, and OnGUI.
        /// </summary>
        public static void Step(float seconds)
        {
            Time.sinceLoad += seconds * Time.timeScale;
            frame++;
            inFrame = true;
            foreach (MonoBehaviour script in Scripts())
                if (!script.started)
                {
                    script.started = true;
                    script.Call("Awake");
                    script.Call("Start");
                }
            foreach (MonoBehaviour script in Scripts())
                script.Call("Update");
            foreach (MonoBehaviour script in Scripts())
                script.ResumeCoroutines();
            foreach (MonoBehaviour script in Scripts())
                script.Call("OnGUI");
            Input.EndFrame();
            inFrame = false;
            if (levelEnding)
                EndScene();
        }

        static IEnumerable<MonoBehaviour> Scripts()
        {
            return GameObject.scene.ToArray().SelectMany(o => o.scripts);
        }

        static void EndScene()
        {
            foreach (GameObject gameObject in GameObject.scene)
                gameObject.destroyed = true;
            GameObject.scene.Clear();
            Time.sinceLoad = 0;
            levelEnding = false;
        }
    }
}
