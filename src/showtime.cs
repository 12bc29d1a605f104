/*
 * On start, shows the time string saved under the "tempo" preference by time.Update, or empty text
 * if nothing was saved.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class showtime : MonoBehaviour { 
      public TextMesh texto; 
     
      void Start () { 
        texto.text = PlayerPrefs.GetString("tempo"); 
      } 
     
      void Main () { 
     
      } 
     
    } 
