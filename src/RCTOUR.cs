/*
 * Plays the "camera_anim1" animation on this object when the left mouse button goes down while the
 * pointer is over this object's collider.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class RCTOUR : MonoBehaviour { 
      public int controle; 
     
      /// <summary>
      /// Sets the hover flag that Update checks; OnMouseExit clears it, so clicks made elsewhere do
      /// nothing.
      /// </summary>
      void OnMouseEnter () { 
        controle = 1; 
     
      } 
     
      void OnMouseExit () { 
        controle = 0; 
     
      } 
     
      void Update () { 
     
        if(Input.GetMouseButtonDown(0) && controle == 1) 
          animation.Play("camera_anim1"); 
     
      } 
     
      void Main () { 
     
      } 
     
    } 
