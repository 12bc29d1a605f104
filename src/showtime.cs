using UnityEngine; 
     
    [System.Serializable] 
    public class showtime : MonoBehaviour { 
      public TextMesh texto; 
      public object temp; 
     
      void Start () { 
        // Shows the last text the race timer stored under "tempo".
        temp = PlayerPrefs.GetString("tempo"); 
        texto.text = (string)temp; 
      } 
     
      void Main () { 
     
      } 
     
    } 
