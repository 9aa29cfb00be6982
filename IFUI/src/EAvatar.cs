/// <summary>
/// The look of an actor: its model parts (main model, head, body, weapons, pendant) and sizes.
/// </summary>
public class EAvatar
{
    /// <summary>Which part an ActorModel row is (type column).</summary>
    public enum Type
    {
        Main = 0,
        Head = 1,
        Body = 2,
        Weapon = 3,
        Pendant = 4,
    }

    /// <summary>One part: its model id with the level and advance it is shown at.</summary>
    public class Part
    {
        public uint id;
        public uint level;
        public uint advance;
    }

    public Part Main = new Part();
    public Part Head = new Part();
    public Part Body = new Part();
    public Part RWeapon = new Part();
    public Part LWeapon = new Part();
    public Part Pendant = new Part();

    public float size;
    public float scale;
    public float uiScale;
    public float height;
    public float radius;
}
