/*
 * Runs the car and finish-line effect scripts one at a time in a fresh scene and checks the
 * objects they change. A test drives a script by holding keys or axes in Input, by stepping
 * frames, or by sending it physics messages. Input state persists from frame to frame until the
 * test changes it. A step of 0 runs a frame without moving the clock. A positive step moves the
 * clock, so time-based changes can be seen after it.
 */
using UnityEngine;
using Xunit;

public class EffectsTests
{
    [Fact]
    public void LookBackShowsTheRearCameraWhileFIsHeld()
    {
        Scene.Load();
        GameObject main = new GameObject("Main Camera");
        GameObject back = new GameObject("Lookback Camera");
        // The rear camera starts off, so the first frame with "f" held has to switch it on.
        back.active = false;
        lookack look = Scene.Add<lookack>("car");
        look.main = main;
        look.lookback = back;
        Input.held.Add("f");
        Application.Step(0);
        Assert.False(main.active);
        Assert.True(back.active);
        // Releasing "f" must give the main camera back on the very next frame.
        Input.held.Remove("f");
        Application.Step(0);
        Assert.True(main.active);
        Assert.False(back.active);
    }

    [Fact]
    public void BrakeLightGlowsOnlyWhenBacking()
    {
        Scene.Load();
        Light brake = Scene.Add<Light>("brake light");
        brake.gameObject.AddComponent<light>();
        // A Vertical axis of -1, backing up, gives the brake light 0.1; driving forward gives 0.
        Input.axes["Vertical"] = -1;
        Application.Step(0);
        Assert.Equal(0.1f, brake.intensity);
        Input.axes["Vertical"] = 1;
        Application.Step(0);
        Assert.Equal(0, brake.intensity);
    }

    [Fact]
    public void StrobesSwitchOnAndOff()
    {
        Scene.Load();
        Light strobe = Scene.Add<Light>("strobe");
        strobe.gameObject.AddComponent<stroble>();
        Application.Step(0);
        Assert.Equal(4, strobe.intensity);
        // Each 0.05 s step flips the first strobe between 4 and 0.
        Application.Step(0.05f);
        Assert.Equal(0, strobe.intensity);
        Application.Step(0.05f);
        Assert.Equal(4, strobe.intensity);

        // Added mid-test, this script only starts at the next step, because unstarted scripts get
        // Awake and Start in their first frame. It flips between 1.7 and 0 on 1 s steps.
        strobe = Scene.Add<Light>("strobe 2");
        strobe.gameObject.AddComponent<stroble2>();
        Application.Step(0);
        Assert.Equal(1.7f, strobe.intensity);
        Application.Step(1);
        Assert.Equal(0, strobe.intensity);
        Application.Step(1);
        Assert.Equal(1.7f, strobe.intensity);
    }

    [Fact]
    public void FireworksGoOffInPairsAndStop()
    {
        Scene.Load();
        fireworks show = Scene.Add<fireworks>("finish");
        var emitters = new ParticleEmitter[6];
        for (int i = 0; i < 6; i++)
        {
            emitters[i] = Scene.Add<ParticleEmitter>("fireworks" + (i + 1));
            // The six emitters are wired into the fields fireworks1 to fireworks6 by name through
            // reflection.
            typeof(fireworks).GetField("fireworks" + (i + 1)).SetValue(show, emitters[i].gameObject);
        }
        bool[] Emitting() => System.Array.ConvertAll(emitters, e => e.emit);
        Application.Step(0);
        Assert.Equal(new[] { false, false, false, false, false, false }, Emitting());
        // After the trigger pass the pairs light 2 s apart: 1-2 at once, then 3-4, then 5-6, and
        // all six stop 1 s after the last pair.
        Scene.Pass(show.gameObject, 1);
        Assert.Equal(new[] { true, true, false, false, false, false }, Emitting());
        Application.Step(2);
        Assert.Equal(new[] { true, true, true, true, false, false }, Emitting());
        Application.Step(2);
        Assert.Equal(new[] { true, true, true, true, true, true }, Emitting());
        Application.Step(1);
        Assert.Equal(new[] { false, false, false, false, false, false }, Emitting());
    }

    [Fact]
    public void ControlOverlaysShowWhileSomethingIsInTheTrigger()
    {
        Scene.Load();
        enable_rc_controls controls = Scene.Add<enable_rc_controls>("trigger");
        var overlays = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            overlays[i] = new GameObject("watermark" + (i + 1));
            typeof(enable_rc_controls).GetField("watermark" + (i + 1)).SetValue(controls, overlays[i]);
        }
        Application.Step(0);
        Assert.All(overlays, o => Assert.False(o.active));
        Scene.Pass(controls.gameObject, 1);
        Assert.All(overlays, o => Assert.True(o.active));
        // The exit message is sent straight to the object's scripts with a new Collider, and it
        // hides all four overlays again.
        controls.gameObject.SendMessage("OnTriggerExit", new Collider());
        Assert.All(overlays, o => Assert.False(o.active));
    }

    [Fact]
    public void CrashIsLogged()
    {
        Scene.Load();
        GameObject car = Scene.Add<detect_colision>("car").gameObject;
        // The log written during the collision message, trimmed of its line ending, must be
        // exactly "teste".
        Assert.Equal("teste", Scene.Log(() => car.SendMessage("OnCollisionEnter", new Collision())).Trim());
    }
}
