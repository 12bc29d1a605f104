/*
 * While F is held, the main object is deactivated and the lookback object activated; releasing F
 * swaps them back.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class lookack : MonoBehaviour { 
      public GameObject main; 
      public GameObject lookback; 
     
      void Update () { 
        // GetKeyDown and GetKeyUp are true only on the frame the key changes, so nothing is set on
        // the frames while F is held.
        if(Input.GetKeyDown ("f")) { 
          main.gameObject.active = false; 
          lookback.gameObject.active = true; 
        } 
        else if(Input.GetKeyUp ("f")) { 
          lookback.gameObject.active = false; 
          main.gameObject.active = true; 
        } 
      } 
     
      void Main () { 
     
      } 
     
    } 
