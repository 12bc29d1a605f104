using UnityEngine;

/// <summary>
/// On mouse release, loads the "tutorial" scene and then sets Anim2.controle to 0.
/// </summary>
public class race11 : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("tutorial");
		Anim2.controle = 0;
	}
}
