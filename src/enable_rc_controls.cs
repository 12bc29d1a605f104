/*
 * Keeps four assigned objects hidden until a collider enters this object's trigger, shows them
 * while it is inside, and hides them again when it leaves.
 */
using System;
[Serializable]
public class enable_rc_controls : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject watermark1;
    public UnityEngine.GameObject watermark2;
    public UnityEngine.GameObject watermark3;
    public UnityEngine.GameObject watermark4;



    /// <summary>
    /// Hides them at start so the scene opens without them, whatever their active state in the
    /// editor.
    /// </summary>
    public virtual void Start()
    {
        this.watermark1.gameObject.active = false;
        this.watermark2.gameObject.active = false;
        this.watermark3.gameObject.active = false;
        this.watermark4.gameObject.active = false;
    }
    /// <summary>
    /// Reacts to any collider, with no check on its tag, layer or which object it belongs to.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider othercollider)
    {
        this.watermark1.gameObject.active = true;
        this.watermark2.gameObject.active = true;
        this.watermark3.gameObject.active = true;
        this.watermark4.gameObject.active = true;
    }
    public virtual void OnTriggerExit(UnityEngine.Collider othercollider)
    {
        this.watermark1.gameObject.active = false;
        this.watermark2.gameObject.active = false;
        this.watermark3.gameObject.active = false;
        this.watermark4.gameObject.active = false;
    }
}
