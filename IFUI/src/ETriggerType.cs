/// <summary>What fires a trigger (Todo table "type"): a window opening, entering a zone, a zone's arrow showing, a window closing.</summary>
public enum ETriggerType
{
    OpenUi = 1,
    EnterZone = 2,
    ShowNextZoneArrow = 3,
    CloseUi = 4,
}
