/*
 * Checks the map screen's panning scripts. Four touch-arrow scripts each move a camera by a fixed
 * offset per frame while a touch is held on their screen rectangle, and they disable the eighteen
 * track buttons while the touch lasts. drawbuttons pans by 0.5 per frame while the pointer is held
 * on one of four screen points. Camera positions are compared as System.Numerics vectors.
 */
using System;
using System.Numerics;
using UnityEngine;
using Xunit;
using Vector2 = UnityEngine.Vector2;

public class MapTests
{
    /// <summary>
    /// The eighteen track-button script types, looked up by name in the game's assembly.
    /// </summary>
    static readonly string[] races = {
        "race11", "race12", "race13", "race14", "race15", "race16", "race21", "race22", "race23",
        "race24", "race25", "race26", "race31", "race32", "race33", "race34", "race35", "race36" };

    [Theory]
    [InlineData(typeof(rc_tour_move_up), 0, 0.5f)]
    [InlineData(typeof(rc_tour_move_down), 0, -0.5f)]
    [InlineData(typeof(rc_tour_move_left), -0.5f, 0)]
    [InlineData(typeof(rc_tour_move_right), 0.5f, 0)]
    public void HeldTouchPansTheMapAndPausesTheTrackButtons(Type mover, float x, float y)
    {
        Scene.Load();
        Transform camera = new GameObject("Map Camera").transform;
        GameObject arrow = new GameObject("arrow");
        // The arrow's hit area runs from 0 to 50 on both axes, so (10,10) is on it and (60,10) is
        // off it.
        arrow.AddComponent<GUITexture>().screenRect = new Rect(0, 0, 50, 50);
        Component script = Scene.Add(arrow, mover);
        mover.GetField("objeto_camera").SetValue(script, camera.gameObject);
        var buttons = new Behaviour[18];
        for (int i = 0; i < 18; i++)
        {
            GameObject button = new GameObject("cadeado" + (i + 1));
            buttons[i] = (Behaviour)Scene.Add(button, typeof(race11).Assembly.GetType(races[i]));
            mover.GetField("cadeado" + (i + 1)).SetValue(script, button);
        }
        Input.touches.Add(new Touch { phase = TouchPhase.Stationary, position = new Vector2(10, 10) });
        Application.Step(0);
        Application.Step(0);
        // Two held frames move the camera by twice the per-frame offset; for the up arrow that is
        // (0, 1, 0).
        Assert.Equal(new Vector3(2 * x, 2 * y, 0), camera.position);
        Assert.All(buttons, b => Assert.False(b.enabled));
        // A disabled script gets no SendMessage, so this click on the ninth button leaves the
        // level at "test".
        buttons[8].gameObject.SendMessage("OnMouseUp");
        Assert.Equal("test", Application.loadedLevelName);

        // Ending the touch enables the buttons again.
        Input.touches[0] = new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 10) };
        Application.Step(0);
        Assert.All(buttons, b => Assert.True(b.enabled));
        Input.touches[0] = new Touch { phase = TouchPhase.Stationary, position = new Vector2(60, 10) };
        Application.Step(0);
        // A touch outside the arrow leaves the camera where it was and the buttons enabled.
        Assert.Equal(new Vector3(2 * x, 2 * y, 0), camera.position);
        Assert.All(buttons, b => Assert.True(b.enabled));
    }

    [Fact]
    public void ArrowsOnScreenPanTheMapWhileHeld()
    {
        Scene.Load();
        // The four points below are chosen for a screen of 1150 by 800.
        Screen.width = 1150;
        Screen.height = 800;
        Transform camera = new GameObject("Map Camera").transform;
        Scene.Add<drawbuttons>("arrows").objeto_camera = camera.gameObject;
        var arrows = new (Vector2 point, Vector3 move)[] {
            (new Vector2(20, 410), new Vector3(-0.5f, 0, 0)), (new Vector2(585, 20), new Vector3(0, 0.5f, 0)),
            (new Vector2(1010, 410), new Vector3(0.5f, 0, 0)), (new Vector2(585, 700), new Vector3(0, -0.5f, 0)) };
        foreach (var arrow in arrows)
        {
            // The camera is reset for each arrow, so a single frame's move is compared on its own.
            camera.position = Vector3.Zero;
            Input.pointer = arrow.point;
            Application.Step(0);
            Assert.Equal(arrow.move, camera.position);
        }
        camera.position = Vector3.Zero;
        // With no pointer held, a frame does not move the camera.
        Input.pointer = null;
        Application.Step(0);
        Assert.Equal(Vector3.Zero, camera.position);
    }
}
