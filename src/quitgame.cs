using UnityEngine;

/// <summary>
/// Releasing a click over this object calls Application.Quit to exit.
/// </summary>
public class quitgame : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.Quit();
	}
}
