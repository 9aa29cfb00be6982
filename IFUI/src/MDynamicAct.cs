using System.Collections.Generic;

/// <summary>The dynamic activities by type; Set keeps one as the server reports it, Get answers it or null.</summary>
public class MDynamicAct : LSingleton<MDynamicAct>
{
    Dictionary<EDynamicActType, EDynamicActInfo> mActs = new Dictionary<EDynamicActType, EDynamicActInfo>();

    public EDynamicActInfo Get(EDynamicActType type)
    {
        EDynamicActInfo info;
        return mActs.TryGetValue(type, out info) ? info : null;
    }

    public void Set(EDynamicActInfo info)
    {
        mActs[info.type] = info;
    }
}
