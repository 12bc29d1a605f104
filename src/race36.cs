using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_metro6" scene and then sets Anim2.controle to 0.
/// </summary>
public class race36 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_metro6");
		Anim2.controle = 0;
	}
}
