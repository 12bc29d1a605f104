/*
 * While enabled, draws three buttons in a row through the screen centre. Resume restores the time
 * scale, disables this component and enables TouchControls1 on the same object. Restart reloads
 * the current level, and Quit loads the "menu" level. Each button first sets the time scale back
 * to 1.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class pauseGUI : MonoBehaviour { 
      // The texture to use for buttons 
      public Texture btnTexture; 
     
      void OnGUI () { 
        // Without a texture, only the error is logged and no buttons are drawn.
        if(!btnTexture) 
          Debug.LogError("Please assign a texture on the inspector"); 
        else { 
          // Make a Resume button. 
          if(GUI.RepeatButton(new Rect(Screen.width/2 - 170,Screen.height/2,130,100), "Resume")) { 
            Time.timeScale = 1.0f; 
            ((pauseGUI)GetComponent(typeof(pauseGUI))).enabled = false; 
            ((TouchControls1)GetComponent(typeof(TouchControls1))).enabled = true; 
          } 
     
          // Make Restart button. 
          if(GUI.RepeatButton(new Rect(Screen.width/2,Screen.height/2,130,100), "Restart")) { 
            // Time scale is global and survives a level load, so it is restored before reloading.
            Time.timeScale = 1.0f; 
            Application.LoadLevel(Application.loadedLevel); 
          } 
     
     
          if(GUI.RepeatButton(new Rect(Screen.width/2+170,Screen.height/2,130,100), "Quit")) { 
            Time.timeScale = 1.0f; 
            Application.LoadLevel("menu"); 
     
          } 
        } 
      } 
     
      void Main () { 
     
      } 
     
    } 
