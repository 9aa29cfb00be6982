/// <summary>Hit clips: index into UMecAnimCtrl's hit hashes; Knock and KnockH knock the actor down.</summary>
public enum UHit
{
    Hit = 0,
    HitLeft = 1,
    HitRight = 2,
    Knock = 3,
    KnockH = 4,
}
