/*
 * Checks the menu-screen scripts: the title menu, the demo camera, the tour map, the track and
 * level buttons, the credits and the unlock displays. A test wires objects into a script's fields
 * and fires it with a press, a mouse message or a frame step. It then checks the level loaded, the
 * quit flag, the animation clips played, which objects are active or destroyed, or the text shown.
 * Application and PlayerPrefs are static and keep their state across tests, so each test sets what
 * it relies on first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void TitleMenuMovesTheCameraTwiceThenLoadsTheTrack()
    {
        Scene.Load();
        Animation camera = Scene.Add<Animation>("Main Camera");
        menu title = Scene.Add<menu>("menu");
        title.gameObject.AddComponent<Renderer>();
        title.maincamera = camera.gameObject;
        title.textura = new Texture2D();
        // The first two presses only play the two camera clips and leave the level at "test". The
        // third press sets the menu texture and loads "pista_balada".
        Scene.Press("Fire1");
        Scene.Press("Fire1");
        Assert.Equal(new[] { "CAMERA MENU", "menu2" }, camera.played);
        Assert.Equal("test", Application.loadedLevelName);
        Scene.Press("Fire1");
        Assert.Same(title.textura, title.renderer.material.mainTexture);
        Assert.Equal("pista_balada", Application.loadedLevelName);

        Scene.Load();
        camera = Scene.Add<Animation>("Main Camera");
        Scene.Add<menu>("menu").maincamera = camera.gameObject;
        // In a new scene a touch acts as the first press and plays just the opening clip.
        Input.touches.Add(new Touch());
        Application.Step(0);
        Assert.Equal(new[] { "CAMERA MENU" }, camera.played);
        // The quit flag is static and may still be true from an earlier test, so it is cleared
        // before escape is checked.
        Application.quitRequested = false;
        Input.held.Add("escape");
        Application.Step(0);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void DemoCameraPlaysOnlyOnTheFirstPress()
    {
        Scene.Load();
        Animation camera = Scene.Add<Animation>("Demo Camera");
        camera.gameObject.AddComponent<playdemo>();
        Scene.Press("Fire1");
        Scene.Press("Fire1");
        // Only the first press plays the clip; the second press adds nothing.
        Assert.Equal(new[] { "menu2" }, camera.played);
    }

    [Fact]
    public void TourMapPlaysOnlyWhileThePointerIsOverIt()
    {
        Scene.Load();
        Animation map = Scene.Add<Animation>("RC TOUR");
        map.gameObject.AddComponent<RCTOUR>();
        map.gameObject.SendMessage("OnMouseEnter");
        // A left-button press plays the clip only between OnMouseEnter and OnMouseExit.
        Scene.Press("mouse 0");
        Assert.Equal(new[] { "camera_anim1" }, map.played);
        map.gameObject.SendMessage("OnMouseExit");
        Scene.Press("mouse 0");
        Assert.Single(map.played);
    }

    [Fact]
    public void EachTrackButtonLoadsItsTrack()
    {
        var tracks = new Dictionary<string, string> {
            ["race11"] = "tutorial", ["race12"] = "pista_balada2", ["race13"] = "pista_balada3",
            ["race14"] = "pista_balada4", ["race15"] = "pista_balada5", ["race16"] = "pista_balada6",
            ["race21"] = "pista_telhado1", ["race22"] = "pista_telhado2", ["race23"] = "pista_telhado3",
            ["race24"] = "pista_telhado4", ["race25"] = "pista_telhado5", ["race26"] = "pista_telhado6",
            ["race31"] = "pista_metro1", ["race32"] = "pista_metro2", ["race33"] = "pista_metro3",
            ["race34"] = "pista_metro4", ["race35"] = "pista_metro5", ["race36"] = "pista_metro6" };
        foreach (var track in tracks)
        {
            Scene.Load();
            // Setting controle to 1 first shows that the button's click is what puts it back to 0.
            Anim2.controle = 1;
            GameObject button = new GameObject("cadeado");
            Scene.Add(button, typeof(race11).Assembly.GetType(track.Key));
            button.SendMessage("OnMouseUp");
            Assert.Equal(track.Value, Application.loadedLevelName);
            Assert.Equal(0, Anim2.controle);
        }
    }

    [Fact]
    public void MenuButtonsLoadTheirLevelsOrQuit()
    {
        Scene.Load();
        // Loading between frames ends the scene at once and marks its objects destroyed, so each
        // button below is added fresh rather than reused.
        Scene.Add<gotorace1>("race").gameObject.SendMessage("OnMouseUp");
        Assert.Equal("pista_balada1", Application.loadedLevelName);
        Scene.Add<tomenu>("menu").gameObject.SendMessage("OnMouseUp");
        Assert.Equal("menu", Application.loadedLevelName);
        var levels = new HashSet<int>();
        // With 500 clicks, the chance that any one of the 17 levels never comes up is about
        // 17·(16/17)^500, near 1e-12, so the count check below is stable.
        for (int i = 0; i < 500; i++)
        {
            Scene.Add<quickrace>("quick race").gameObject.SendMessage("OnMouseUp");
            Assert.InRange(Application.loadedLevel, 1, 17);
            levels.Add(Application.loadedLevel);
        }
        Assert.Equal(17, levels.Count);
        Application.quitRequested = false;
        Scene.Add<quitgame>("quit").gameObject.SendMessage("OnMouseUp");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void CreditsShowForSixtySecondsOrUntilEscape()
    {
        Scene.Load();
        GameObject main = new GameObject("Main Camera");
        GameObject credits = new GameObject("Credits Camera");
        creditos button = Scene.Add<creditos>("creditos");
        button.maincamera = main;
        button.creditcamera = credits;
        cancelcredits cancel = button.gameObject.AddComponent<cancelcredits>();
        cancel.maincamera = main;
        cancel.creditcamera = credits;
        Application.Step(0);
        // The Step(0) above has already started both scripts. The click swaps the cameras, they
        // stay swapped at 59 s, and they swap back at 60 s.
        button.gameObject.SendMessage("OnMouseUp");
        Assert.False(main.active);
        Assert.True(credits.active);
        Application.Step(59);
        Assert.False(main.active);
        Application.Step(1);
        Assert.True(main.active);
        Assert.False(credits.active);

        button.gameObject.SendMessage("OnMouseUp");
        // On a second showing, holding escape ends the credits on the next frame.
        Input.held.Add("escape");
        Application.Step(0);
        Assert.True(main.active);
        Assert.False(credits.active);
    }

    [Fact]
    public void PadlocksGoAsTheWinsGrow()
    {
        Scene.Load();
        UNLOCK_tracks unlock = Scene.Add<UNLOCK_tracks>("unlock");
        var padlocks = new GameObject[16];
        for (int i = 0; i < 16; i++)
        {
            padlocks[i] = new GameObject("cadeado" + (i + 1));
            typeof(UNLOCK_tracks).GetField("cadeado" + (i + 1)).SetValue(unlock, padlocks[i]);
        }
        PlayerPrefs.SetInt("wins", 0);
        Application.Step(0);
        // The bool cast uses Object's conversion, which turns false once a padlock is destroyed.
        // With 0 wins none go, with 5 wins the first eight go, and with 35 wins all sixteen go.
        Assert.All(padlocks, p => Assert.True((bool)p));
        PlayerPrefs.SetInt("wins", 5);
        Application.Step(0);
        Assert.All(padlocks[..8], p => Assert.False((bool)p));
        Assert.All(padlocks[8..], p => Assert.True((bool)p));
        PlayerPrefs.SetInt("wins", 35);
        Application.Step(0);
        Assert.All(padlocks, p => Assert.False((bool)p));
    }

    [Fact]
    public void WinsShowBlankUntilTheFirstWin()
    {
        Scene.Load();
        TextMesh text = Scene.Add<TextMesh>("wins");
        text.gameObject.AddComponent<WINS>();
        PlayerPrefs.SetInt("wins", 0);
        Application.Step(0);
        // Zero wins shows an empty text, and 3 wins shows "3".
        Assert.Equal("", text.text);
        PlayerPrefs.SetInt("wins", 3);
        Application.Step(0);
        Assert.Equal("3", text.text);
    }
}
