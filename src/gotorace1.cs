/*
 * Clicking this object loads the scene named pista_balada1 in place of the current one.
 */
using UnityEngine;
using System;
[Serializable]
public class gotorace1 : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Application.LoadLevel("pista_balada1");
    }
}
