/// <summary>
/// Names seven touch-control states, from waiting for touches to camera zoom or rotation.
/// </summary>
public enum ControlState
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers
}
