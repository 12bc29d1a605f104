// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        readonly List<(IEnumerator routine, double wakeAt, int frame)> coroutines = new List<(IEnumerator, double, int)>();

        internal bool running
        {
            get { return this && enabled && gameObject && gameObject.active; }
        }

        /// <summary>
        /// Calls the script's method of that name, if it has one; an IEnumerator it returns runs
        /// as a coroutine up to its first wait.
        /// </summary>
        internal void Call(string message, object argument = null)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            object result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { argument });
            if (result is IEnumerator routine)
                Resume(routine);
        }

        void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                coroutines.Add((routine, Time.sinceLoad + (wait == null ? 0 : wait.seconds), Application.frame));
            }
        }

        /// <summary>
        /// Resumes, once a frame, each coroutine whose wait is over.
        /// </summary>
        internal void ResumeCoroutines()
        {
            foreach (var coroutine in coroutines.ToArray())
                if (coroutine.frame < Application.frame && coroutine.wakeAt <= Time.sinceLoad)
                {
                    coroutines.Remove(coroutine);
                    Resume(coroutine.routine);
                }
        }
    }
}
