using System.Collections.Generic;

/// <summary>Records the player's login steps in order (kept in LoginActions and logged).</summary>
public class CCommon
{
    public enum Login_Action
    {
        User_Login_Start,
        User_Login_End,
        Center_Login_Start,
    }

    /// <summary>Steps of play that are recorded (with their value, e.g. the zone id).</summary>
    public enum Player_Action
    {
        Enter_Zone,
    }

    public readonly List<KeyValuePair<Player_Action, int>> PlayerActions = new List<KeyValuePair<Player_Action, int>>();

    public void CatchPlayerAction(Player_Action action, int value)
    {
        PlayerActions.Add(new KeyValuePair<Player_Action, int>(action, value));
        LUtil.Log("player action: " + action + " " + value);
    }

    public readonly List<Login_Action> LoginActions = new List<Login_Action>();

    public void CatchPlayerLoginAction(Login_Action action)
    {
        LoginActions.Add(action);
        LUtil.Log("login action: " + action);
    }
}
