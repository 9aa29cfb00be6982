using System.Collections.Generic;

/// <summary>Task progress; a function is open when the Function table has its row and the server
/// opened it (FuncOpenMsg, OpenFunction through CTask). Section star progress comes from
/// SectionInfoMsg (CTask).</summary>
public class MTask : LSingleton<MTask>
{
    Dictionary<int, SectionProgress> mSections = new Dictionary<int, SectionProgress>();

    public void SetSections(SoulProtocol.SectionInfoMsg msg)
    {
        mSections.Clear();
        foreach (SoulProtocol.PSection s in msg.section)
            mSections[s.id] = new SectionProgress { id = s.id, cur = (uint)s.cur };
    }

    /// <summary>The progress of section id, null when the server sent none.</summary>
    public SectionProgress GetSection(uint id)
    {
        SectionProgress p;
        return mSections.TryGetValue((int)id, out p) ? p : null;
    }

    readonly HashSet<int> mOpened = new HashSet<int>();

    /// <summary>The server's word on function id: opened or not.</summary>
    public void SetFuncOpen(int id, bool open)
    {
        if (open) mOpened.Add(id); else mOpened.Remove(id);
    }

    public bool FuncIsOpen(EFunction func)
    {
        return mOpened.Contains((int)func) && LSingleton<MCsv>.Instance.Get<ECsvFunction>((uint)func, false) != null;
    }
}
