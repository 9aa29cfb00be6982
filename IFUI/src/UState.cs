/// <summary>
/// What an animated actor is doing; UMecAnimCtrl indexes its begin/end events by the value (at most
/// 10 members). Force is a scripted clip sequence.
/// </summary>
public enum UState
{
    Idle = 0,
    Move = 1,
    Hit = 2,
    Die = 3,
    Show = 4,
    Attack = 5,
    Skill = 6,
    Restore = 7,
    Relive = 8,
    Force = 9,
}
