/// <summary>Star progress of one section (a PSection of SectionInfoMsg): cur stars reached.</summary>
public class SectionProgress
{
    public int id;
    public uint cur;
}
