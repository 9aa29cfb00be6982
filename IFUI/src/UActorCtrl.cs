using UnityEngine;

/// <summary>An actor's movement orders: StartMoveTo sets where it goes and how (walk or run) until it arrives; the role's go to the server too.</summary>
public class UActorCtrl
{
    public Vector3 MoveTarget;
    public IMove MoveMode;
    public bool IsMoving;
    /// <summary>The player's role id on the role's orders (its moves go to the server), else 0.</summary>
    public uint movesSentAs;
    /// <summary>The animation controller of the actor's model while it is shown, else null.</summary>
    public UMecAnimCtrl anim;

    public void StartMoveTo(Vector3 target, IMove mode)
    {
        if (movesSentAs != 0)
            LSingleton<CScene>.Instance.ReqMove(movesSentAs, MoveTarget, target);
        MoveTarget = target;
        MoveMode = mode;
        IsMoving = true;
        if (anim != null)
            anim.PlayMove((UMove)mode);
    }
}
