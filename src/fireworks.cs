/*
 * Fires six particle emitters in three staggered pairs when a collider enters this object's
 * trigger, then stops them all. Start silences every emitter. OnTriggerEnter runs as a coroutine:
 * it turns on pair 1–2, then pair 3–4 after two seconds, then pair 5–6 after two more. One second
 * later it switches all six off. The six emitters are reached through GameObject fields set in the
 * inspector.
 */
using UnityEngine; 
    using System.Collections; 
     
    [System.Serializable] 
    public class fireworks : MonoBehaviour { 
      public GameObject fireworks1; 
      public GameObject fireworks2; 
      public GameObject fireworks3; 
      public GameObject fireworks4; 
      public GameObject fireworks5; 
      public GameObject fireworks6; 
     
      void Start () { 
     
        // Emitters begin silent so nothing shows until the trigger is first entered.
        fireworks1.gameObject.particleEmitter.emit = false; 
        fireworks2.gameObject.particleEmitter.emit = false; 
        fireworks3.gameObject.particleEmitter.emit = false; 
        fireworks4.gameObject.particleEmitter.emit = false; 
        fireworks5.gameObject.particleEmitter.emit = false; 
        fireworks6.gameObject.particleEmitter.emit = false; 
      } 
     
      /// <summary>
      /// Each entry starts its own timed sequence, so overlapping entries run side by side, and
      /// whichever sequence finishes first switches all six emitters off.
      /// </summary>
      IEnumerator OnTriggerEnter (Collider othercollider) { 
        fireworks1.gameObject.particleEmitter.emit = true; 
        fireworks2.gameObject.particleEmitter.emit = true; 
     
        yield return new WaitForSeconds(2); 
        fireworks3.gameObject.particleEmitter.emit = true; 
        fireworks4.gameObject.particleEmitter.emit = true; 
     
        yield return new WaitForSeconds(2); 
        fireworks5.gameObject.particleEmitter.emit = true; 
        fireworks6.gameObject.particleEmitter.emit = true; 
     
        // Pair 5–6 emits for about one second, pair 3–4 for about three and pair 1–2 for about
        // five before the shared shutdown below.
        yield return new WaitForSeconds(1); 
        fireworks1.gameObject.particleEmitter.emit = false; 
        fireworks2.gameObject.particleEmitter.emit = false; 
        fireworks3.gameObject.particleEmitter.emit = false; 
        fireworks4.gameObject.particleEmitter.emit = false; 
        fireworks5.gameObject.particleEmitter.emit = false; 
        fireworks6.gameObject.particleEmitter.emit = false; 
     
      } 
     
      void Update () { 
     
      } 
     
      void Main () { 
     
      } 
     
    } 
