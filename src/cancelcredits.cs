/*
 * While Escape is held, turns the credits camera object off and the main camera object back on,
 * checked every frame.
 */
using UnityEngine;
using System;
[Serializable]
public class cancelcredits : MonoBehaviour
{
    public UnityEngine.GameObject maincamera;
    public UnityEngine.GameObject creditcamera;



    public virtual void Update()
    {
        if (UnityEngine.Input.GetKey(KeyCode.Escape))
        {
            this.creditcamera.gameObject.active = false;
            this.maincamera.gameObject.active = true;
        }
    }
}
