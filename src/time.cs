/*
 * Shows a race clock on a TextMesh as minutes:seconds:tenths, counted from 12 seconds after level
 * load. Every frame the text is also saved under "tempo" in PlayerPrefs, which showtime reads.
 * Start waits 24 seconds before taking this object's TextMesh and recording starttime.
 */
using UnityEngine; 
    using System.Collections; 
     
    [System.Serializable] 
    public class time : MonoBehaviour { 
      public int min; 
      public int sec; 
      public int fraction; 
      public float timecount; 
      public float starttime; 
      public TextMesh tempo; 
     
      IEnumerator Start () { 
        yield return new WaitForSeconds(24); 
     
        // From here on, the inspector value is replaced by this object's own TextMesh.
        tempo = (TextMesh)gameObject.GetComponent(typeof(TextMesh)); 
        starttime = Time.timeSinceLevelLoad; 
     
     
     
      } 
     
      void Update () { 
        tempo.text = Time.timeSinceLevelLoad.ToString("#.0"); 
        // Example: at 75.34 seconds since load, timecount is 63.34, giving min 1, sec 3 and
        // fraction 3, shown as "1:03:3".
        timecount = Time.timeSinceLevelLoad - 12; 
        min = (int)(timecount/60); 
        sec = (int)(timecount % 60); 
        fraction = (int)((timecount * 10)%10); 
        tempo.text = string.Format("{0:0}:{1:00}:{2:0}", min,sec,fraction); 
        // Saved on every frame, so the stored value is whatever the last frame showed before the
        // scene ended.
        PlayerPrefs.SetString("tempo",tempo.text); 
     
     
      } 
     
      void Main () { 
     
      } 
     
    } 
