/*
 * Clicking this object switches from the main camera to the credits camera, then switches back
 * after 60 seconds.
 */
using UnityEngine;
using System;
[Serializable]
public class creditos : MonoBehaviour
{
    public UnityEngine.GameObject maincamera;
    public UnityEngine.GameObject creditcamera;



    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator, so the wait does not stall
    /// the frame.
    /// </summary>
    public virtual System.Collections.IEnumerator OnMouseUp()
    {
        this.maincamera.gameObject.active = false;
        this.creditcamera.gameObject.active = true;
        yield return new WaitForSeconds(60);
        this.creditcamera.gameObject.active = false;
        this.maincamera.gameObject.active = true;
    }
}
