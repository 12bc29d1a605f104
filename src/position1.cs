/*
 * Ranks one of four cars by trigger count. OnTriggerEnter adds 0.5 to the static pontos1, and
 * Update compares it with the static scores of position2, position3 and position4 to show "1st" to
 * "4th" on a TextMesh.
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class position1 : MonoBehaviour { 
      /// <summary>
      /// Static so the other position classes can read it directly.
      /// </summary>
      static public float pontos1; 
      public TextMesh pos; 
      public int posicao; 
     
      void Start () { 
        // Statics survive scene loads, so the score is cleared each time this object starts.
        pontos1 = 0; 
      } 
     
      void OnTriggerEnter (Collider other){ 
        pontos1 = pontos1 + 0.5f; 
     
      } 
     
      /// <summary>
      /// Rank is the number of other cars with a strictly lower score, as in position2 to
      /// position4.
      /// </summary>
      void Update () { 
        // Ties do not count as ahead. If all four scores are 0, every car shows "4th". With 2.0
        // against 1.5, 2.0 and 0, posicao is 2 and the text is "2nd".
        posicao = 0; 
        if(pontos1 > position2.pontos2) 
          posicao = posicao + 1; 
        if(pontos1 > position3.pontos3) 
          posicao = posicao + 1; 
        if(pontos1 > position4.pontos4) 
          posicao = posicao + 1; 
        // Zero cars beaten maps to "4th", and all three beaten maps to "1st".
        if(posicao == 0) 
          pos.text = "4th"; 
        else if(posicao == 1) 
          pos.text = "3rd"; 
        else if(posicao == 2) 
          pos.text = "2nd"; 
        else if(posicao == 3) 
          pos.text = "1st"; 
      } 
     
      void Main () { 
     
      } 
     
    } 
