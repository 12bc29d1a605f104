using UnityEngine;

/// <summary>
/// Holds controle, which race11 to race36 set back to 0 when a track is chosen.
/// </summary>
public class Anim2 : MonoBehaviour {
	static public int controle;
}
