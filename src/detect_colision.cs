/*
 * Writes a log line whenever this object's collider starts touching another.
 */
using System;
using UnityEngine;
[Serializable]
public class detect_colision : MonoBehaviour
{
    public AudioClip crashSound;



    public virtual void OnCollisionEnter(Collision collision)
    {
        Debug.Log("teste");
    }
}
