/// <summary>Idle clips: index into UMecAnimCtrl's idle hashes (Base.Idle, Base.FightIdle).</summary>
public enum UIdle
{
    Idle = 0,
    Fight = 1,
}
