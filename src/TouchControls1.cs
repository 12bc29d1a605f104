using UnityEngine;

/// <summary>
/// The race's touch controls, which pauseGUI's Resume enables again.
/// </summary>
public class TouchControls1 : MonoBehaviour {
}
