using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_balada4" scene and then sets Anim2.controle to 0.
/// </summary>
public class race14 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_balada4");
		Anim2.controle = 0;
	}
}
