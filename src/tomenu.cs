using UnityEngine;

/// <summary>
/// Releasing a click over this object loads the "menu" scene.
/// </summary>
public class tomenu : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel("menu");
	}
}
