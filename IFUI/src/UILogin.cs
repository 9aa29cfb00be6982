using IFUI;

/// <summary>The login window (SdkFunc asks whether it is open); it has nothing of its own to show yet.</summary>
public class UILogin : UISingleton<UILogin>
{
}
