using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_metro3" scene and then sets Anim2.controle to 0.
/// </summary>
public class race33 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_metro3");
		Anim2.controle = 0;
	}
}
