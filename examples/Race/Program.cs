// The race example: plays the engine's part for one race of the game's scripts. It makes the
// objects of the track scene, steps the frames, and, as the engine's physics would, sends each
// car's pass through a trigger of the track every P seconds once the countdown says "Party!".
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Named level that the loop below runs in; the loop stops once a script loads any other level.
const string track = "pista_balada1";
// Frame length of 1/64 s is exact in binary, so adding it to Time's double clock frame after frame
// loses nothing: 640 frames make exactly 10 s.
const float frame = 1f / 64;
float[] paces = { 3, 3.5f, 4, 4.5f };
if (args.Length > 0)
{
    // Only exactly four numbers, read with the invariant culture (a dot as decimal point), replace
    // the default paces; any other input prints the usage line and exits with code 2.
    if (args.Length != 4 || !args.All(a => float.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
    {
        Console.WriteLine("usage: Race [P1 P2 P3 P4]  (seconds between trigger passes of cars 1 to 4)");
        return 2;
    }
    paces = args.Select(a => float.Parse(a, CultureInfo.InvariantCulture)).ToArray();
}

// Loading between frames ends the empty scene at once and resets the level clock to 0.
Application.LoadLevel(track);
TextMesh Text(GameObject gameObject) => gameObject.AddComponent<TextMesh>();

GameObject[] cars = new GameObject[4];
TextMesh[] positions = new TextMesh[4];
TextMesh[] laps = new TextMesh[4];
for (int i = 0; i < 4; i++)
{
    cars[i] = new GameObject("car" + (i + 1));
    // Each car gets a position text, but only cars 2 to 4 get a lap text below, so laps[0] stays
    // null.
    positions[i] = Text(new GameObject("position" + (i + 1)));
}
for (int i = 1; i < 4; i++)
    laps[i] = Text(new GameObject("lap" + (i + 1)));
cars[0].AddComponent<position1>().pos = positions[0];
cars[0].AddComponent<mission62>();
cars[1].AddComponent<position2>().pos = positions[1];
cars[1].AddComponent<lap_counter2>().volta = laps[1];
cars[2].AddComponent<position3>().pos = positions[2];
cars[2].AddComponent<lap_counter3>().volta = laps[2];
cars[3].AddComponent<position4>().pos = positions[3];
cars[3].AddComponent<lap_counter4>().volta = laps[3];
GameObject countdown = new GameObject("countdown");
Text(countdown);
countdown.AddComponent<start>();
TextMesh clock = Text(new GameObject("clock"));
clock.gameObject.AddComponent<time>().tempo = clock;
Collider trigger = new GameObject("trigger").AddComponent<Collider>();

// A zero-length first frame gives every script its Awake and Start while the clock is still 0.
Application.Step(0);
bool racing = false;
float[] lastPass = new float[4];
float nextReport = 10;
while (Application.loadedLevelName == track)
{
    Application.Step(frame);
    float now = Time.timeSinceLevelLoad;
    // The null-conditional keeps the check from throwing if the countdown's text component has
    // been removed.
    if (!racing && countdown.GetComponent<TextMesh>()?.text == "Party!")
    {
        racing = true;
        // Every car's timer starts when "Party!" is seen, so each car's first pass comes one pace
        // after that.
        Array.Fill(lastPass, now);
    }
    for (int i = 0; racing && i < 4; i++)
        if (now - lastPass[i] >= paces[i] - frame / 2)
        {
            lastPass[i] = now;
            cars[i].SendMessage("OnTriggerEnter", trigger);
        }
    if (now >= nextReport)
    {
        // Adding 10 to the mark rather than to now keeps the reports on 10, 20, 30 s.
        nextReport += 10;
        Console.WriteLine($"{now,5:0}s  countdown {countdown.GetComponent<TextMesh>()?.text,-6}  clock {clock.text,-8}  positions "
            + string.Join(" ", positions.Select(p => p.text)) + "  laps " + string.Join(" ", laps.Skip(1).Select(l => l.text)));
    }
}
// The "wins" value reads 0 if no script ever set it.
Console.WriteLine($"level {Application.loadedLevelName}, wins {PlayerPrefs.GetInt("wins")}");
return 0;
