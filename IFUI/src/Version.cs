/// <summary>
/// The client's data generation. Raising version makes every LSingleton and asset manager drop its
/// cached instance on next use (e.g. after a data reload).
/// </summary>
public static class Version
{
    public static int version = 0;
}
