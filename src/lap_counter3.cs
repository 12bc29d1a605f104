/*
 * Counts trigger crossings for another car and shows them as "n/38" in a TextMesh. Trigger entries
 * add half steps, Update writes whole counts 1 to 38 as text, and Start shows "0/38" and clears
 * the count. pontos3 here is not the same value as position3.pontos3.
 */
using UnityEngine; 
     
    /// <summary>
    /// Lap display for the third car. It shows the count that this script's own trigger hits add
    /// to lap_counter3.pontos3.
    /// </summary>
    [System.Serializable] 
    public class lap_counter3 : MonoBehaviour { 
      public TextMesh volta; 
      /// <summary>
      /// Static, so all lap_counter3 instances share it, and a Start on any one of them zeroes it
      /// for all.
      /// </summary>
      static public float pontos3; 
      void OnTriggerEnter (Collider othercollider){ 
        // Half a step per entry, so it takes two entries to move the display by one. For example,
        // 3.0 goes to 3.5 (display unchanged) and then to 4.0 ("4/38"). The entering collider is
        // not checked.
        pontos3 = pontos3 + 0.5f; 
      } 
      void Update () { 
        // Branches match exact whole values only. Half values, and values above 38, leave the text
        // as it was. A value built from 0.5 increments is exact in float, so each whole count
        // matches its branch.
        if(pontos3 == 1) 
          volta.text = "1/38"; 
        else if(pontos3 == 2) 
          volta.text = "2/38"; 
        else if(pontos3 == 3) 
          volta.text = "3/38"; 
        else if(pontos3 == 4) 
          volta.text = "4/38"; 
        else if(pontos3 == 5) 
          volta.text = "5/38"; 
        else if(pontos3 == 2) 
          volta.text = "2/38"; 
        else if(pontos3 == 6) 
          volta.text = "6/38"; 
        else if(pontos3 == 7) 
          volta.text = "7/38"; 
        else if(pontos3 == 8) 
          volta.text = "8/38"; 
        else if(pontos3 == 9) 
          volta.text = "9/38"; 
        else if(pontos3 == 10) 
          volta.text = "10/38"; 
        else if(pontos3 == 11) 
          volta.text = "11/38"; 
        else if(pontos3 == 12) 
          volta.text = "12/38"; 
        else if(pontos3 == 13) 
          volta.text = "13/38"; 
        else if(pontos3 == 14) 
          volta.text = "14/38"; 
        else if(pontos3 == 15) 
          volta.text = "15/38"; 
        else if(pontos3 == 16) 
          volta.text = "16/38"; 
        else if(pontos3 == 17) 
          volta.text = "17/38"; 
        else if(pontos3 == 18) 
          volta.text = "18/38"; 
        else if(pontos3 == 19) 
          volta.text = "19/38"; 
        else if(pontos3 == 20) 
          volta.text = "20/38"; 
        else if(pontos3 == 21) 
          volta.text = "21/38"; 
        else if(pontos3 == 22) 
          volta.text = "22/38"; 
        else if(pontos3 == 23) 
          volta.text = "23/38"; 
        else if(pontos3 == 24) 
          volta.text = "24/38"; 
        else if(pontos3 == 25) 
          volta.text = "25/38"; 
        else if(pontos3 == 26) 
          volta.text = "26/38"; 
        else if(pontos3 == 27) 
          volta.text = "27/38"; 
        else if(pontos3 == 28) 
          volta.text = "28/38"; 
        else if(pontos3 == 29) 
          volta.text = "29/38"; 
        else if(pontos3 == 30) 
          volta.text = "30/38"; 
        else if(pontos3 == 31) 
          volta.text = "31/38"; 
        else if(pontos3 == 32) 
          volta.text = "32/38"; 
        else if(pontos3 == 33) 
          volta.text = "33/38"; 
        else if(pontos3 == 34) 
          volta.text = "34/38"; 
        else if(pontos3 == 35) 
          volta.text = "35/38"; 
        else if(pontos3 == 36) 
          volta.text = "36/38"; 
        else if(pontos3 == 37) 
          volta.text = "37/38"; 
        else if(pontos3 == 38) 
          volta.text = "38/38"; 
      } 
     
      /// <summary>
      /// At start, shows zero and clears this class's count.
      /// </summary>
      void Start () { 
        // Sets the zero display, because Update has no branch for a count of 0.
        volta.text = "0/38"; 
        // Statics outlive scene loads, so the count is cleared when this object starts.
        pontos3 = 0; 
     
      } 
     
    } 
