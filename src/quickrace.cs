/*
 * On mouse release, loads a random scene with build index 1 through 17, since the integer
 * Random.Range excludes 18.
 */
using UnityEngine;

public class quickrace : MonoBehaviour {
	
	public void OnMouseUp () {
		Application.LoadLevel(Random.Range(1, 18) );
	}
}
