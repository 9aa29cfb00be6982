/// <summary>Where a skill stage's cast starts.</summary>
public enum SkillCastKind
{
    Self = 0,
    /// <summary>A random point within castOffset.</summary>
    Rand = 1,
}
