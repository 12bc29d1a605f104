/*
 * Pauses on Escape by setting the time scale to 0.0001 and enabling the pauseGUI component on this
 * object. Start disables pauseGUI, so its buttons appear only after a pause.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class pause : MonoBehaviour { 
     
      void Start () { 
        ((pauseGUI)GetComponent(typeof(pauseGUI))).enabled = false; 
     
      } 
     
      void Update () { 
        if(Input.GetKey(KeyCode.Escape)) 
        { 
          // Held every frame Escape is down; the time scale stays put until a pauseGUI button
          // restores it.
          Time.timeScale = 0.0001f; 
          ((pauseGUI)GetComponent(typeof(pauseGUI))).enabled = true; 
        } 
     
      } 
     
      void Main () { 
     
      } 
     
    } 
