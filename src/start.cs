/*
 * Runs a start countdown on this object's TextMesh. The text changes to "Set" after 10 seconds and
 * to "Party!" 2 seconds later, and the TextMesh is removed after 3 more.
 */
using UnityEngine; 
    using System.Collections; 
     
    [System.Serializable] 
    public class start : MonoBehaviour { 
      public TextMesh texto; 
     
      IEnumerator Start () { 
        yield return new WaitForSeconds(10); 
        texto.text = "Set"; 
     
        yield return new WaitForSeconds(2); 
        texto.text = "Party!"; 
     
        yield return new WaitForSeconds(3); 
        // Destroys only the TextMesh component; the GameObject stays.
        Destroy(texto); 
     
      } 
     
      void Awake () { 
        // Awake runs before Start, so the coroutine always uses this object's own TextMesh rather
        // than an inspector value.
        texto = (TextMesh)gameObject.GetComponent(typeof(TextMesh)); 
     
     
      } 
     
    } 
