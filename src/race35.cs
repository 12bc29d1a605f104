using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_metro5" scene and then sets Anim2.controle to 0.
/// </summary>
public class race35 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_metro5");
		Anim2.controle = 0;
	}
}
