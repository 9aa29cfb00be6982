using System.Collections.Generic;

/// <summary>Task progress; a function is open when the Function table has its row. Section star
/// progress comes from SectionInfoMsg (CTask).</summary>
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

    public bool FuncIsOpen(EFunction func)
    {
        return LSingleton<MCsv>.Instance.Get<ECsvFunction>((uint)func, false) != null;
    }
}
