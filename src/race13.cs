using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_balada3" scene and then sets Anim2.controle to 0.
/// </summary>
public class race13 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_balada3");
		Anim2.controle = 0;
	}
}
