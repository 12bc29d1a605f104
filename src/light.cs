/*
 * Each frame, sets this object's light to intensity 0.1 while the vertical input axis is below
 * zero, and to 0 otherwise.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class light : MonoBehaviour { 
     
      void Update () { 
        if(Input.GetAxis ("Vertical") < 0) 
          light.intensity = 0.1f; 
        else 
          light.intensity = 0.0f; 
      } 
     
      void Main () { 
     
      } 
     
    } 
