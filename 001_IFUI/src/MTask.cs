/// <summary>Task progress; a function is open when the Function table has its row.</summary>
public class MTask
{
    public bool FuncIsOpen(EFunction func)
    {
        return LSingleton<MCsv>.Instance.Get<ECsvFunction>((uint)func, false) != null;
    }
}
