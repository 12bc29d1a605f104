/*
 * Advances a menu through three steps tracked by controle. At step 0 and step 1, Fire1 or a touch
 * count matching the step queues a camera animation and moves controle to the next step. At step 2
 * it loads the "pista_balada" level. Escape quits.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class menu : MonoBehaviour { 
      public GameObject objeto; 
      public Texture2D textura; 
      public int controle; 
      public GameObject maincamera; 
     
      void Update () { 
        // && binds tighter than ||, so each half pairs its own input with the same controle check.
        // For example, one touch at step 0, or Fire1 at step 0.
        if(Input.touchCount == 1 && controle == 0 || Input.GetButtonDown ("Fire1") && controle == 0) 
        { 
          // With CompleteOthers, the clip starts only after the animations already playing on the
          // camera have stopped.
          maincamera.animation.PlayQueued("CAMERA MENU", QueueMode.CompleteOthers); 
          controle = 1; 
        } 
        else if(Input.touchCount == 2 && controle == 1 || Input.GetButtonDown ("Fire1") && controle == 1) 
        { 
          maincamera.animation.PlayQueued("menu2", QueueMode.CompleteOthers); 
          controle = 2; 
        } 
        else if(Input.touchCount == 3 && controle == 2 || Input.GetButtonDown ("Fire1") && controle == 2) 
        { 
          renderer.material.mainTexture = textura; 
          Application.LoadLevel("pista_balada"); 
        } 
     
     
     
     
        if(Input.GetKey(KeyCode.Escape)) 
          Application.Quit(); 
     
      } 
     
      void Main () { 
     
      } 
     
    } 
