/*
 * The first touch or Fire1 press plays "menu2" on this object's animation, then sets controle2 to
 * 0 so later input is ignored.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class playdemo : MonoBehaviour { 
      public int controle2 = 1; 
      void Update () { 
        if(Input.touchCount > 0 && controle2 == 1 || Input.GetButtonDown ("Fire1") && controle2 == 1) 
        { 
          animation.Play("menu2"); 
          controle2  = 0; 
     
        } 
      } 
     
      void Main () { 
     
      } 
     
    } 
