using System.Collections.Generic;
using SoulProtocol;

/// <summary>War fame seasons: each period's knockout bracket as the server sent it (PWarFameCourseRsp).</summary>
public class MWarFame : LSingleton<MWarFame>
{
    public Dictionary<uint, PWarFameCourseRsp> mCourses = new Dictionary<uint, PWarFameCourseRsp>();
}
