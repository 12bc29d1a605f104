/*
 * Blinks this object's light between intensity 1.7 and 0. The on and off times both equal one wait
 * drawn once at start, between 0 and 1 seconds, so each light keeps its own fixed rate.
 */
using UnityEngine; 
    using System.Collections; 
     
    [System.Serializable] 
    public class stroble2 : MonoBehaviour { 
     
      IEnumerator Start () { 
        // Drawn once rather than per cycle, so the rhythm never changes after start.
        float waitTime = Random.Range(0f,1f); 
     
        for(int n = 0;n<100000; n++){ 
          light.intensity = 1.7f; 
          yield return new WaitForSeconds(waitTime); 
          light.intensity = 0.0f; 
          yield return new WaitForSeconds(waitTime); 
        } 
     
     
      } 
     
      void Main () { 
     
      } 
     
    } 
