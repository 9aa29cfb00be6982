using System.Collections.Generic;

/// <summary>The player's mount progress: stage, level and exp, blessing (showPro), diamond upgrades used today (times), blessing decay time, owned diamond mounts and the mount ridden.</summary>
public class EMount
{
    public uint exp;
    public uint level;
    public uint stage;
    public uint showPro;
    public uint times;
    public uint nextDecayT;
    public uint curSelected;
    public List<uint> diaMount = new List<uint>();

    public EMount()
    {
    }

    public EMount(EMount other)
    {
        exp = other.exp; level = other.level; stage = other.stage; showPro = other.showPro;
        times = other.times; nextDecayT = other.nextDecayT; curSelected = other.curSelected;
        diaMount = new List<uint>(other.diaMount);
    }
}
