using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_balada2" scene and then sets Anim2.controle to 0.
/// </summary>
public class race12 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_balada2");
		Anim2.controle = 0;
	}
}
