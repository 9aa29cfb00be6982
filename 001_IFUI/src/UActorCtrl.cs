using UnityEngine;

/// <summary>An actor's movement orders: StartMoveTo sets where it goes and how (walk or run) until it arrives.</summary>
public class UActorCtrl
{
    public Vector3 MoveTarget;
    public IMove MoveMode;
    public bool IsMoving;

    public void StartMoveTo(Vector3 target, IMove mode)
    {
        MoveTarget = target;
        MoveMode = mode;
        IsMoving = true;
    }
}
