/*
 * Draws four on-screen arrow buttons with IMGUI that move the assigned camera object half a unit
 * along its local x or y axis on each pass while held.
 */
using System;
[Serializable]
public class drawbuttons : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture topo;
    public UnityEngine.Texture baixo;
    public UnityEngine.Texture esquerda;
    public UnityEngine.Texture direita;
    public UnityEngine.GameObject objeto_camera;



    /// <summary>
    /// RepeatButton is true on each OnGUI pass while pressed, and OnGUI can run several times per
    /// frame, so movement speed follows the number of GUI events.
    /// </summary>
    public virtual void OnGUI()
    {
        if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(10, UnityEngine.Screen.height / 2, 100, 100), this.direita))
        {
            this.objeto_camera.transform.Translate(-0.5f, 0, 0);
        }
        if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(UnityEngine.Screen.width / 2, 10, 100, 100), topo))
        {
            this.objeto_camera.transform.Translate(0, 0.5f, 0);
        }
        // Dividing by 1.15 places the button about 87% across: on a 1150-pixel-wide screen its
        // left edge is at x = 1000.
        if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(UnityEngine.Screen.width / 1.15f, UnityEngine.Screen.height / 2, 100, 100), this.esquerda))
        {
            this.objeto_camera.transform.Translate(0.5f, 0, 0);
        }
        if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 1.15f, 100, 100), baixo))
        {
            this.objeto_camera.transform.Translate(0, -0.5f, 0);
        }
    }
}
