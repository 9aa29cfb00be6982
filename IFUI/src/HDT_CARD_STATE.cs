/// <summary>A hunt-devil card's state as the server numbers it (PHuntdevilCard.state).</summary>
public enum HDT_CARD_STATE
{
    CLOSE = 0,
    MAKING = 1,
    FIGHTING = 2,
    FINISHED = 3,
}
