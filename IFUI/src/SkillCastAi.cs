/// <summary>How a skill stage's cast moves once released.</summary>
public enum SkillCastAi
{
    None = 0,
    RayOut = 1,
    RayIn = 2,
    RayBack = 3,
    Track = 4,
    Rotate = 5,
    RotateAround = 6,
    RotateTrack = 7,
}
