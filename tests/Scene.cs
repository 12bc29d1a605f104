using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep static state and the engine's state is shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds objects as a scene would and drives them as the engine does.
/// </summary>
static class Scene
{
    /// <summary>
    /// Starts the level anew, with no objects, normal time and no input held.
    /// </summary>
    public static void Load(string level = "test")
    {
        Application.LoadLevel(level);
        Time.timeScale = 1;
        Input.held.Clear();
        Input.axes.Clear();
        Input.touches.Clear();
        Input.pointer = null;
        Application.Step(0);
    }

    public static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    public static Component Add(GameObject gameObject, Type type)
    {
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
    }

    /// <summary>
    /// Holds a key or button down for one frame, then lets it go for one.
    /// </summary>
    public static void Press(string key)
    {
        Input.held.Add(key);
        Application.Step(0);
        Input.held.Remove(key);
        Application.Step(0);
    }

    public static void Pass(GameObject car, int times)
    {
        Collider trigger = new GameObject("trigger").AddComponent<Collider>();
        for (int i = 0; i < times; i++)
            car.SendMessage("OnTriggerEnter", trigger);
    }

    /// <summary>
    /// What the engine's log got while the action ran.
    /// </summary>
    public static string Log(Action action)
    {
        TextWriter error = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetError(error);
        }
        return log.ToString();
    }
}
