/// <summary>
/// Task requests: ReqSectionInfo asks for section progress (empty body); the reply
/// (SectionInfoMsg) fills MTask's sections. FuncOpenMsg (id, state: non-zero open) and OpenFunction
/// (fun) tell MTask which functions the server opened; an open main screen is redrawn.
/// </summary>
public class CTask : LSingleton<CTask>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_TASK_SECTION_INFO_RSP, OnSectionInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_FuncOpen, OnFuncOpen);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_OpenFunction, OnOpenFunction);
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

    void OnFuncOpen(byte[] bytes)
    {
        SoulProtocol.FuncOpenMsg msg = ProtobufNet.Deserialize<SoulProtocol.FuncOpenMsg>(bytes);
        LSingleton<MTask>.Instance.SetFuncOpen(msg.id, msg.state != 0);
        RefreshMain();
    }

    void OnOpenFunction(byte[] bytes)
    {
        LSingleton<MTask>.Instance.SetFuncOpen(ProtobufNet.Deserialize<SoulProtocol.OpenFunction>(bytes).fun, true);
        RefreshMain();
    }

    /// <summary>The main screen locks its functions as it is built: an open one is built again.</summary>
    static void RefreshMain()
    {
        if (IFUI.MainSingleton<UIMain>.Instance.IsActive)
            IFUI.MainSingleton<UIMain>.Instance.CreateUI();
    }
}
