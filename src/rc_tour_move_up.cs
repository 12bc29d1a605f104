using UnityEngine;

/// <summary>
/// While a touch is held still on this object's GUITexture, the race components on the eighteen
/// cadeado objects are switched off and objeto_camera is moved up. A touch ending anywhere switches
/// them back on. Every current touch is checked in index order, so two fingers held on the button
/// double the move, and a later touch's branch decides the final enabled state.
/// </summary>
public class rc_tour_move_up : MonoBehaviour {
	/// <summary>
	/// Each cadeadoN must carry the race component wired to it below, so cadeado18 holds race36. If
	/// one is missing, GetComponent returns null and Update throws.
	/// </summary>
	public GameObject cadeado1;
	public GameObject cadeado2;
	public GameObject cadeado3;
	public GameObject cadeado4;
	public GameObject cadeado5;
	public GameObject cadeado6;
	public GameObject cadeado7;
	public GameObject cadeado8;
	public GameObject cadeado9;
	public GameObject cadeado10;
	public GameObject cadeado11;
	public GameObject cadeado12;
	public GameObject cadeado13;
	public GameObject cadeado14;
	public GameObject cadeado15;
	public GameObject cadeado16;
	public GameObject cadeado17;
	public GameObject cadeado18;
	public GameObject objeto_camera;
	
	public void Update () {
		int i=0;
		// Touches are read again each frame, and with no touches the body never runs.
		while (i <  Input.touchCount) {
			Touch t = Input.GetTouch(i);
			
			// Only the Stationary phase counts, so a finger that has just begun or is moving does
			// nothing until it rests over the button.
			if (t.phase == TouchPhase.Stationary && guiTexture.HitTest(t.position)) {
				cadeado1.GetComponent<race11>().enabled = false;
				cadeado2.GetComponent<race12>().enabled = false;
				cadeado3.GetComponent<race13>().enabled = false;
				cadeado4.GetComponent<race14>().enabled = false;
				cadeado5.GetComponent<race15>().enabled = false;
				cadeado6.GetComponent<race16>().enabled = false;
				cadeado7.GetComponent<race21>().enabled = false;
				cadeado8.GetComponent<race22>().enabled = false;
				cadeado9.GetComponent<race23>().enabled = false;
				cadeado10.GetComponent<race24>().enabled = false;
				cadeado11.GetComponent<race25>().enabled = false;
				cadeado12.GetComponent<race26>().enabled = false;
				cadeado13.GetComponent<race31>().enabled = false;
				cadeado14.GetComponent<race32>().enabled = false;
				cadeado15.GetComponent<race33>().enabled = false;
				cadeado16.GetComponent<race34>().enabled = false;
				cadeado17.GetComponent<race35>().enabled = false;
				cadeado18.GetComponent<race36>().enabled = false;
				// The step is fixed per frame along the local y axis and is not scaled by time. At
				// 60 frames per second, a held touch moves the camera 30 units up each second.
				objeto_camera.transform.Translate(0, 0.5f, 0);	
			}
			
			// This check ignores HitTest, so lifting any finger, even one far from the button,
			// re-enables all eighteen components.
			if (t.phase == TouchPhase.Ended) {
				cadeado1.GetComponent<race11>().enabled = true;
				cadeado2.GetComponent<race12>().enabled = true;
				cadeado3.GetComponent<race13>().enabled = true;
				cadeado4.GetComponent<race14>().enabled = true;
				cadeado5.GetComponent<race15>().enabled = true;
				cadeado6.GetComponent<race16>().enabled = true;
				cadeado7.GetComponent<race21>().enabled = true;
				cadeado8.GetComponent<race22>().enabled = true;
				cadeado9.GetComponent<race23>().enabled = true;
				cadeado10.GetComponent<race24>().enabled = true;
				cadeado11.GetComponent<race25>().enabled = true;
				cadeado12.GetComponent<race26>().enabled = true;
				cadeado13.GetComponent<race31>().enabled = true;
				cadeado14.GetComponent<race32>().enabled = true;
				cadeado15.GetComponent<race33>().enabled = true;
				cadeado16.GetComponent<race34>().enabled = true;	
				cadeado17.GetComponent<race35>().enabled = true;
				cadeado18.GetComponent<race36>().enabled = true;
			}
		++i;
		}
	}	
}
