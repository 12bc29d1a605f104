/*
 * Runs the race scripts through the Scene helper. Each test loads a fresh level, attaches scripts
 * to new GameObjects, advances time with Application.Step and checks the shown text, PlayerPrefs
 * or the loaded level. Scene.Pass stands in for crossing a trigger by sending OnTriggerEnter to
 * the car once per pass.
 */
using System;
using UnityEngine;
using Xunit;

public class RaceTests
{
    [Fact]
    public void CountdownSaysSetThenPartyThenGoes()
    {
        Scene.Load();
        GameObject countdown = new GameObject("countdown");
        TextMesh text = countdown.AddComponent<TextMesh>();
        countdown.AddComponent<start>();
        // On the clock: nothing shows at 9.5 s, "Set" at 10 s and "Party!" at 12 s, and the
        // TextMesh is gone by 15 s.
        Application.Step(0);
        Application.Step(9.5f);
        Assert.Equal("", text.text);
        Application.Step(0.5f);
        Assert.Equal("Set", text.text);
        Application.Step(2);
        Assert.Equal("Party!", text.text);
        Application.Step(3);
        Assert.Null(countdown.GetComponent<TextMesh>());
    }

    [Fact]
    public void ClockCountsFromTheStartAndTheResultShowsIt()
    {
        Scene.Load("pista_balada1");
        TextMesh clock = Scene.Add<TextMesh>("clock");
        clock.gameObject.AddComponent<time>().tempo = clock;
        // The expected 1:13:3 is 73.37 s as minutes, seconds and tenths. That is the 85.37 s
        // stepped less the 12 s the countdown takes to reach "Party!".
        Application.Step(85.37f);
        Assert.Equal("1:13:3", clock.text);
        Assert.Equal("1:13:3", PlayerPrefs.GetString("tempo"));

        // The time saved under "tempo" survives the level load, so the result screen shows the
        // same text.
        Scene.Load("completed");
        TextMesh result = Scene.Add<TextMesh>("result");
        result.gameObject.AddComponent<showtime>().texto = result;
        Application.Step(0);
        Assert.Equal("1:13:3", result.text);
    }

    [Fact]
    public void PositionsRankTheCarsByTheirScores()
    {
        Scene.Load();
        // The scores start nonzero so the check below shows that the first frame resets all four
        // to zero.
        position1.pontos1 = position2.pontos2 = position3.pontos3 = position4.pontos4 = 5;
        Type[] scripts = { typeof(position1), typeof(position2), typeof(position3), typeof(position4) };
        var cars = new GameObject[4];
        var texts = new TextMesh[4];
        for (int i = 0; i < 4; i++)
        {
            cars[i] = new GameObject("car" + (i + 1));
            texts[i] = cars[i].AddComponent<TextMesh>();
            // Each car gets a different script class, so the public pos field is set by reflection
            // on whichever type was added.
            scripts[i].GetField("pos").SetValue(Scene.Add(cars[i], scripts[i]), texts[i]);
        }
        Application.Step(0);
        Assert.Equal(new float[4], new[] { position1.pontos1, position2.pontos2, position3.pontos3, position4.pontos4 });
        // Scores become 6, 4, 2 and 0, giving ranks 1st to 4th in order.
        Scene.Pass(cars[0], 6);
        Scene.Pass(cars[1], 4);
        Scene.Pass(cars[2], 2);
        Application.Step(0);
        Assert.Equal(new[] { "1st", "2nd", "3rd", "4th" }, Array.ConvertAll(texts, t => t.text));
        // Scores are now 6, 6, 4 and 2. The two tied leaders both show "2nd".
        Scene.Pass(cars[1], 2);
        Scene.Pass(cars[2], 2);
        Scene.Pass(cars[3], 2);
        Application.Step(0);
        Assert.Equal(new[] { "2nd", "2nd", "3rd", "4th" }, Array.ConvertAll(texts, t => t.text));
    }

    [Theory]
    [InlineData(typeof(lap_counter2))]
    [InlineData(typeof(lap_counter3))]
    [InlineData(typeof(lap_counter4))]
    public void LapCounterShowsOneLapForTwoPasses(Type counter)
    {
        Scene.Load();
        // The last character of the type name picks the static field, so lap_counter3 sets
        // pontos3. The first frame must reset the 7 to 0.
        counter.GetField("pontos" + counter.Name[^1]).SetValue(null, 7f);
        GameObject car = new GameObject("car");
        TextMesh lap = car.AddComponent<TextMesh>();
        counter.GetField("volta").SetValue(Scene.Add(car, counter), lap);
        Application.Step(0);
        Assert.Equal("0/38", lap.text);
        // It takes two passes to count one lap: 2 passes show 1, 3 still show 1, and 4 show 2.
        Scene.Pass(car, 2);
        Application.Step(0);
        Assert.Equal("1/38", lap.text);
        Scene.Pass(car, 1);
        Application.Step(0);
        Assert.Equal("1/38", lap.text);
        Scene.Pass(car, 1);
        Application.Step(0);
        Assert.Equal("2/38", lap.text);
    }

    [Theory]
    [InlineData(typeof(mission62), 297)]
    [InlineData(typeof(mission63), 462)]
    public void MissionIsWonOnlyInsideTheTimeLimit(Type mission, float limit)
    {
        Scene.Load("pista");
        PlayerPrefs.SetInt("wins", 4);
        GameObject car = new GameObject("car");
        Scene.Add(car, mission);
        // The time reaches the limit before any pass. 75 passes leave the level loaded, and the
        // 76th wins.
        Application.Step(limit);
        Scene.Pass(car, 75);
        Application.Step(0);
        Assert.Equal("pista", Application.loadedLevelName);
        Scene.Pass(car, 1);
        Application.Step(0);
        Application.Step(0);
        Assert.Equal("completed", Application.loadedLevelName);
        Assert.Equal(5, PlayerPrefs.GetInt("wins"));

        Scene.Load("pista");
        car = new GameObject("car");
        Scene.Add(car, mission);
        // One second past the limit, the same 76 passes load "fail" and leave the win count at 5.
        Application.Step(limit + 1);
        Scene.Pass(car, 76);
        Application.Step(0);
        Assert.Equal("fail", Application.loadedLevelName);
        Assert.Equal(5, PlayerPrefs.GetInt("wins"));
    }

    [Fact]
    public void PauseMenuResumesRestartsAndQuits()
    {
        Screen.width = 800;
        Screen.height = 600;
        Vector2 resume = new Vector2(231, 301), restart = new Vector2(401, 301), quit = new Vector2(571, 301);
        // Each call starts a fresh level with touch controls disabled. The menu stays off until
        // escape is held for one frame, which sets timeScale to 0.0001.
        pauseGUI Paused()
        {
            Scene.Load("pista");
            GameObject car = new GameObject("car");
            car.AddComponent<pause>();
            car.AddComponent<TouchControls1>().enabled = false;
            pauseGUI menu = car.AddComponent<pauseGUI>();
            menu.btnTexture = new Texture();
            Application.Step(5);
            Assert.False(menu.enabled);
            Input.held.Add("escape");
            Application.Step(0);
            Input.held.Clear();
            Assert.Equal(0.0001f, Time.timeScale);
            Assert.True(menu.enabled);
            return menu;
        }

        pauseGUI gui = Paused();
        Input.pointer = resume;
        // Resuming restores timeScale 1, hides the menu and re-enables the touch controls.
        Application.Step(1);
        Assert.Equal(1, Time.timeScale);
        Assert.False(gui.enabled);
        Assert.True(gui.gameObject.GetComponent<TouchControls1>().enabled);

        gui = Paused();
        Input.pointer = restart;
        Application.Step(0);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("pista", Application.loadedLevelName);
        Assert.Equal(0, Time.timeSinceLevelLoad);
        // A destroyed UnityEngine.Object converts to false, so this shows the restart removed the
        // old car.
        Assert.False((bool)gui.gameObject);

        Paused();
        Input.pointer = quit;
        Application.Step(0);
        Assert.Equal("menu", Application.loadedLevelName);

        gui = Paused();
        // With no texture the menu logs an error and stays paused even with the pointer on resume.
        gui.btnTexture = null;
        Input.pointer = resume;
        Assert.Contains("Please assign a texture on the inspector", Scene.Log(() => Application.Step(0)));
        Assert.Equal(0.0001f, Time.timeScale);
        Assert.True(gui.enabled);
    }
}
