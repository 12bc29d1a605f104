using UnityEngine; 
     
    [System.Serializable] 
    public class position1 : MonoBehaviour { 
      /// <summary>
      /// Shared score for car 1, compared by position2 to position4. Two trigger entries add one
      /// point.
      /// </summary>
      static public float pontos1; 
      public TextMesh pos; 
      public int posicao; 
     
      void Start () { 
        // Cleared at start because a static keeps its value across loads.
        pontos1 = 0; 
      } 
     
      void OnTriggerEnter (Collider other){ 
        pontos1 = pontos1 + 0.5f; 
     
      } 
     
      void Main () { 
     
      } 
     
    } 
