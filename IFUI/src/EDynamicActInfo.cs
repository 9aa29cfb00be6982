using LitJson;

/// <summary>One dynamic activity: its type, state and the JSON of its settings (times, texts) as the server sent them.</summary>
public class EDynamicActInfo
{
    public EDynamicActType type;
    public EDynamicActState state;
    public JsonData jsonOfInfo;
}
