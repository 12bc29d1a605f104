using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_metro1" scene and then sets Anim2.controle to 0.
/// </summary>
public class race31 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_metro1");
		Anim2.controle = 0;
	}
}
