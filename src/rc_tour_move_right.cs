/*
 * While a touch rests on this object's GUI texture, disables the race11 to race36 components on
 * the eighteen cadeado objects and moves objeto_camera along its own x axis. When a touch ends, it
 * re-enables all eighteen components. Every current touch is examined each frame.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class rc_tour_move_right : MonoBehaviour { 
      /// <summary>
      /// The fields pair in order with race11–race16, race21–race26 and race31–race36, so cadeado7
      /// must carry race21. A missing component leaves GetComponent with nothing to cast, and the
      /// .enabled access then fails.
      /// </summary>
      public GameObject cadeado1; 
      public GameObject cadeado2; 
      public GameObject cadeado3; 
      public GameObject cadeado4; 
      public GameObject cadeado5; 
      public GameObject cadeado6; 
      public GameObject cadeado7; 
      public GameObject cadeado8; 
      public GameObject cadeado9; 
      public GameObject cadeado10; 
      public GameObject cadeado11; 
      public GameObject cadeado12; 
      public GameObject cadeado13; 
      public GameObject cadeado14; 
      public GameObject cadeado15; 
      public GameObject cadeado16; 
      public GameObject cadeado17; 
      public GameObject cadeado18; 
      public GameObject objeto_camera; 
     
      void Update () { 
        // Touches are handled in index order, so if one touch disables the components and another
        // enables them in the same frame, the later index decides the final state.
        for(var i = 0; i < Input.touchCount; i++) 
        { 
          Touch touch = Input.GetTouch(i); 
     
     
     
     
          // Only a Stationary touch inside the texture counts. A touch that moves over the button
          // triggers neither branch.
          if(touch.phase == TouchPhase.Stationary && guiTexture.HitTest (touch.position)) { 
            ((race11)cadeado1.GetComponent(typeof(race11))).enabled = false; 
            ((race12)cadeado2.GetComponent(typeof(race12))).enabled = false; 
            ((race13)cadeado3.GetComponent(typeof(race13))).enabled = false; 
            ((race14)cadeado4.GetComponent(typeof(race14))).enabled = false; 
            ((race15)cadeado5.GetComponent(typeof(race15))).enabled = false; 
            ((race16)cadeado6.GetComponent(typeof(race16))).enabled = false; 
            ((race21)cadeado7.GetComponent(typeof(race21))).enabled = false; 
            ((race22)cadeado8.GetComponent(typeof(race22))).enabled = false; 
            ((race23)cadeado9.GetComponent(typeof(race23))).enabled = false; 
            ((race24)cadeado10.GetComponent(typeof(race24))).enabled = false; 
            ((race25)cadeado11.GetComponent(typeof(race25))).enabled = false; 
            ((race26)cadeado12.GetComponent(typeof(race26))).enabled = false; 
            ((race31)cadeado13.GetComponent(typeof(race31))).enabled = false; 
            ((race32)cadeado14.GetComponent(typeof(race32))).enabled = false; 
            ((race33)cadeado15.GetComponent(typeof(race33))).enabled = false; 
            ((race34)cadeado16.GetComponent(typeof(race34))).enabled = false; 
            ((race35)cadeado17.GetComponent(typeof(race35))).enabled = false; 
            ((race36)cadeado18.GetComponent(typeof(race36))).enabled = false; 
     
            // Applied once per frame for each qualifying touch, so speed follows frame rate. At 60
            // frames per second, that is 30 units per second in local space.
            objeto_camera.transform.Translate(0.5f,0,0); 
          } 
          else if(touch.phase == TouchPhase.Ended) { 
            ((race11)cadeado1.GetComponent(typeof(race11))).enabled = true; 
            ((race12)cadeado2.GetComponent(typeof(race12))).enabled = true; 
            ((race13)cadeado3.GetComponent(typeof(race13))).enabled = true; 
            ((race14)cadeado4.GetComponent(typeof(race14))).enabled = true; 
            ((race15)cadeado5.GetComponent(typeof(race15))).enabled = true; 
            ((race16)cadeado6.GetComponent(typeof(race16))).enabled = true; 
            ((race21)cadeado7.GetComponent(typeof(race21))).enabled = true; 
            ((race22)cadeado8.GetComponent(typeof(race22))).enabled = true; 
            ((race23)cadeado9.GetComponent(typeof(race23))).enabled = true; 
            ((race24)cadeado10.GetComponent(typeof(race24))).enabled = true; 
            ((race25)cadeado11.GetComponent(typeof(race25))).enabled = true; 
            ((race26)cadeado12.GetComponent(typeof(race26))).enabled = true; 
            ((race31)cadeado13.GetComponent(typeof(race31))).enabled = true; 
            ((race32)cadeado14.GetComponent(typeof(race32))).enabled = true; 
            ((race33)cadeado15.GetComponent(typeof(race33))).enabled = true; 
            ((race34)cadeado16.GetComponent(typeof(race34))).enabled = true; 
            ((race35)cadeado17.GetComponent(typeof(race35))).enabled = true; 
            ((race36)cadeado18.GetComponent(typeof(race36))).enabled = true; 
          } 
     
        } 
      } 
     
      void Main () { 
     
      } 
     
    } 
