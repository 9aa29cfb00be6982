/// <summary>One hunt-devil card as the server sent it: state, team leader, start time, Huntdevil_team row (0: nothing behind the card) and team.</summary>
public class EHuntdevilCard
{
    public uint Index;
    public HDT_CARD_STATE State;
    public string Creater = "";
    public uint StartTime;
    public uint CsvID;
    public uint TeamId;
}
