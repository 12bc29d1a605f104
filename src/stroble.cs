/*
 * Flashes this object's light between intensity 4 and 0, holding each state for 0.05 seconds, over
 * 100000 on-off cycles (about 10000 seconds of scaled time).
 */
using UnityEngine; 
    using System.Collections; 
     
    [System.Serializable] 
    public class stroble : MonoBehaviour { 
     
      IEnumerator Start () { 
     
        for(int n = 0;n<100000; n++){ 
          light.intensity = 4.0f; 
          yield return new WaitForSeconds(0.05f); 
          light.intensity = 0.0f; 
          yield return new WaitForSeconds(0.05f); 
        } 
     
     
      } 
     
      void Main () { 
     
      } 
     
    } 
