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

    public readonly List<Login_Action> LoginActions = new List<Login_Action>();

    public void CatchPlayerLoginAction(Login_Action action)
    {
        LoginActions.Add(action);
        LUtil.Log("login action: " + action);
    }
}
