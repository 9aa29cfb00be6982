/*
 * Asks for one war-fame period's bracket; on reply it stores the bracket in MWarFame.mCourses,
 * replacing any earlier reply for that period, then opens the course window on that period.
 */
using IFUI;
using SoulProtocol;

/// <summary>War fame requests: a period's bracket (the reply is kept in MWarFame and shown).</summary>
public class CWarFame : LSingleton<CWarFame>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_WarFame_Course, OnCourse);
    }

    public void WarFameCourseReq(uint period)
    {
        PWarFameCourseReq req = new PWarFameCourseReq();
        req.period = period;
        LSingleton<CGateServer>.Instance.RequestT<PWarFameCourseReq>(req, SMsgDefine.REQ_WarFame_Course);
    }

    void OnCourse(byte[] msg)
    {
        PWarFameCourseRsp rsp = ProtobufNet.Deserialize<PWarFameCourseRsp>(msg);
        // Keyed by the period in the reply, not the one requested.
        LSingleton<MWarFame>.Instance.mCourses[rsp.period] = rsp;
        TipsSingleton<UIWarFameCourse>.Instance.Show(rsp.period);
    }
}
