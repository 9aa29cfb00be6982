/// <summary>Shape of a skill stage's hit range.</summary>
public enum SkillRange
{
    None = 0,
    Rect = 1,
    Cone = 2,
    Cycl = 3,
}
