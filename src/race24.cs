using UnityEngine;

/// <summary>
/// On mouse release, loads the "pista_telhado4" scene and then sets Anim2.controle to 0.
/// </summary>
public class race24 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("pista_telhado4");
		Anim2.controle = 0;
	}
}
