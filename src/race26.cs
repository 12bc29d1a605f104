using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_telhado6" scene and then sets Anim2.controle to 0.
/// </summary>
public class race26 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_telhado6");
		Anim2.controle = 0;
	}
}
