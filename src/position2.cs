/*
 * Ranks the second car among four. Each trigger entry adds 0.5 to the static pontos2, and each
 * frame that score is compared with the scores in position1, position3 and position4 to set "1st"
 * to "4th".
 */
using UnityEngine; 
     
    [System.Serializable] 
    public class position2 : MonoBehaviour { 
      /// <summary>
      /// Read by the other position classes, and separate from lap_counter2.pontos2.
      /// </summary>
      static public float pontos2; 
      public TextMesh pos; 
      public int posicao; 
     
      void Start () { 
        pontos2 = 0; 
      } 
     
      void OnTriggerEnter (Collider collider){ 
        pontos2 = pontos2 + 0.5f; 
     
      } 
     
      void Update () { 
        // Counts the other cars with a strictly lower score. For example, scores of 3 against 3, 1
        // and 2.5 give posicao 2 and "2nd"; the tie with position1 adds nothing.
        posicao = 0; 
        if(pontos2 > position1.pontos1) 
          posicao = posicao + 1; 
        if(pontos2 > position3.pontos3) 
          posicao = posicao + 1; 
        if(pontos2 > position4.pontos4) 
          posicao = posicao + 1; 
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
