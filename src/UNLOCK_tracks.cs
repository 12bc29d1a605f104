/*
 * Removes lock objects from the scene according to the win count saved in PlayerPrefs, checked
 * again on every frame. The thresholds are cumulative: each tier the count reaches destroys its
 * own set of locks, so a higher count also runs every lower tier. The sixteen lock references are
 * assigned in the Inspector and are only read here.
 */
using System;
[Serializable]
public class UNLOCK_tracks : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Scene objects assigned in the Inspector; each is removed once the win count reaches the
    /// lowest tier that names it, for example cadeado9 at 10 wins.
    /// </summary>
    public UnityEngine.GameObject cadeado1;
    public UnityEngine.GameObject cadeado2;
    public UnityEngine.GameObject cadeado3;
    public UnityEngine.GameObject cadeado4;
    public UnityEngine.GameObject cadeado5;
    public UnityEngine.GameObject cadeado6;
    public UnityEngine.GameObject cadeado7;
    public UnityEngine.GameObject cadeado8;
    public UnityEngine.GameObject cadeado9;
    public UnityEngine.GameObject cadeado10;
    public UnityEngine.GameObject cadeado11;
    public UnityEngine.GameObject cadeado12;
    public UnityEngine.GameObject cadeado13;
    public UnityEngine.GameObject cadeado14;
    public UnityEngine.GameObject cadeado15;
    public UnityEngine.GameObject cadeado16;



    /// <summary>
    /// Runs every frame, so locks vanish as soon as the saved count crosses a threshold while this
    /// object is active.
    /// </summary>
    public virtual void Update()
    {
        // GetInt returns 0 when the key has never been saved, so a fresh install removes no locks.
        int wins = UnityEngine.PlayerPrefs.GetInt("wins");
        // Tiers are separate ifs, not else-ifs: with 12 wins the checks at 2, 5 and 10 all pass,
        // destroying cadeado1 through cadeado10, while 15 and 35 fail.
        if (wins >= 2)
        {
            UnityEngine.Object.Destroy(this.cadeado1);
            UnityEngine.Object.Destroy(this.cadeado2);
            UnityEngine.Object.Destroy(this.cadeado3);
            UnityEngine.Object.Destroy(this.cadeado4);
        }
        if (wins >= 5)
        {
            UnityEngine.Object.Destroy(this.cadeado3);
            UnityEngine.Object.Destroy(this.cadeado4);
            UnityEngine.Object.Destroy(this.cadeado5);
            UnityEngine.Object.Destroy(this.cadeado6);
            UnityEngine.Object.Destroy(this.cadeado7);
            UnityEngine.Object.Destroy(this.cadeado8);
        }
        if (wins >= 10)
        {
            UnityEngine.Object.Destroy(this.cadeado3);
            UnityEngine.Object.Destroy(this.cadeado4);
            UnityEngine.Object.Destroy(this.cadeado5);
            UnityEngine.Object.Destroy(this.cadeado6);
            UnityEngine.Object.Destroy(this.cadeado7);
            UnityEngine.Object.Destroy(this.cadeado8);
            UnityEngine.Object.Destroy(this.cadeado9);
            UnityEngine.Object.Destroy(this.cadeado10);
        }
        if (wins >= 15)
        {
            UnityEngine.Object.Destroy(this.cadeado3);
            UnityEngine.Object.Destroy(this.cadeado4);
            UnityEngine.Object.Destroy(this.cadeado5);
            UnityEngine.Object.Destroy(this.cadeado6);
            UnityEngine.Object.Destroy(this.cadeado7);
            UnityEngine.Object.Destroy(this.cadeado8);
            UnityEngine.Object.Destroy(this.cadeado9);
            UnityEngine.Object.Destroy(this.cadeado10);
            UnityEngine.Object.Destroy(this.cadeado11);
            UnityEngine.Object.Destroy(this.cadeado12);
            UnityEngine.Object.Destroy(this.cadeado13);
            UnityEngine.Object.Destroy(this.cadeado14);
        }
        // The last tier jumps from 15 to 35 wins and is the only one that removes cadeado15 and
        // cadeado16.
        if (wins >= 35)
        {
            UnityEngine.Object.Destroy(this.cadeado3);
            UnityEngine.Object.Destroy(this.cadeado4);
            UnityEngine.Object.Destroy(this.cadeado5);
            UnityEngine.Object.Destroy(this.cadeado6);
            UnityEngine.Object.Destroy(this.cadeado7);
            UnityEngine.Object.Destroy(this.cadeado8);
            UnityEngine.Object.Destroy(this.cadeado9);
            UnityEngine.Object.Destroy(this.cadeado10);
            UnityEngine.Object.Destroy(this.cadeado11);
            UnityEngine.Object.Destroy(this.cadeado12);
            UnityEngine.Object.Destroy(this.cadeado13);
            UnityEngine.Object.Destroy(this.cadeado14);
            UnityEngine.Object.Destroy(this.cadeado15);
            UnityEngine.Object.Destroy(this.cadeado16);
        }
    }
}
