/*
 * Shows the saved win count on this object's TextMesh, refreshed every frame; the "#" format
 * prints nothing when the count is 0.
 */
using System;
[Serializable]
public class WINS : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        UnityEngine.TextMesh texto = (UnityEngine.TextMesh)this.gameObject.GetComponent(typeof(UnityEngine.TextMesh));
        int wins = UnityEngine.PlayerPrefs.GetInt("wins");
        texto.text = wins.ToString("#");
    }
}
