/// <summary>
/// Task requests: ReqSectionInfo asks for section progress (empty body); the reply
/// (SectionInfoMsg) fills MTask's sections.
/// </summary>
public class CTask : LSingleton<CTask>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_TASK_SECTION_INFO_RSP, OnSectionInfo);
    }

    public void ReqSectionInfo()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_TASK_SECTION_INFO);
    }

    public void OnSectionInfo(byte[] bytes)
    {
        SoulProtocol.SectionInfoMsg msg = ProtobufNet.Deserialize<SoulProtocol.SectionInfoMsg>(bytes);
        LSingleton<MTask>.Instance.SetSections(msg);
    }
}
