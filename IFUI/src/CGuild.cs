/*
 * Sends guild requests through CGateServer, and for each of the four registered answers stores the
 * data in MGuild before redrawing UIGuildManage. Register must run before any answer is handled.
 * The request id is chosen from the operation type, not by the caller.
 */
using System.Tool;
using SoulProtocol;

/// <summary>
/// Guild requests and the replies that fill MGuild and redraw the guild window. Page, quit, notice, agree
/// and refuse have their own ids; a role record without a guild (quit's answer) closes the window.
/// </summary>
public class CGuild : LSingleton<CGuild>
{
    public void Register()
    {
        MessageDispatcher d = LSingleton<MessageDispatcher>.Instance;
        d.Register(SMsgDefine.MSG_Guild_Data, OnGuildData);
        d.Register(SMsgDefine.MSG_Guild_MemData, OnMemData);
        d.Register(SMsgDefine.MSG_Guild_Role, OnRoleData);
        d.Register(SMsgDefine.MSG_Guild_Page, OnPageData);
    }

    /// <summary>
    /// param defaults to 0 and text to an empty string, so an operation that needs neither can pass
    /// only its type.
    /// </summary>
    public void SendGuildOp(OP_GUILD_TYPE type, int param = 0, string text = "")
    {
        Guild_Operator_req req = new Guild_Operator_req();
        req.type = (int)type;
        req.param = param;
        req.@params = text;
        // For example, OP_GUILD_TYPE_QUIT goes out as REQ_Guild_Quit. Any type other than page,
        // quit or notice goes as REQ_Guild_Op, and the server tells them apart by req.type.
        int id = type == OP_GUILD_TYPE.OP_GUILD_TYPE_PAGE ? SMsgDefine.REQ_Guild_Page
            : type == OP_GUILD_TYPE.OP_GUILD_TYPE_QUIT ? SMsgDefine.REQ_Guild_Quit
            : type == OP_GUILD_TYPE.OP_GUILD_TYPE_NOTICE ? SMsgDefine.REQ_Guild_Notice : SMsgDefine.REQ_Guild_Op;
        LSingleton<CGateServer>.Instance.RequestT<Guild_Operator_req>(req, id);
    }

    public void SendMemOp(OP_GUILD_MEM_TYPE type, int memId)
    {
        Guild_Mem_Operator_req req = new Guild_Mem_Operator_req();
        req.type = (int)type;
        req.mem_id = memId;
        // Agree and refuse get their own ids; every other member operation shares REQ_Guild_MemOp.
        int id = type == OP_GUILD_MEM_TYPE.OP_GUILD_MEM_TYPE_AGREE_JOIN ? SMsgDefine.REQ_Guild_Agree
            : type == OP_GUILD_MEM_TYPE.OP_GUILD_MEM_TYPE_NOT_AGREE_JOIN ? SMsgDefine.REQ_Guild_Refuse : SMsgDefine.REQ_Guild_MemOp;
        LSingleton<CGateServer>.Instance.RequestT<Guild_Mem_Operator_req>(req, id);
    }

    public void SendReName(string name)
    {
        Guild_ReName req = new Guild_ReName();
        req.name = name;
        LSingleton<CGateServer>.Instance.RequestT<Guild_ReName>(req, SMsgDefine.REQ_Guild_ReName);
    }

    void OnGuildData(byte[] msg)
    {
        // The data is stored before the redraw, because RefreshBaseInfo runs right after.
        LSingleton<MGuild>.Instance.SetGuildData(ProtobufNet.Deserialize<Guild_Data_rsp>(msg));
        IFUI.UISingleton<UIGuildManage>.Instance.RefreshBaseInfo();
    }

    void OnMemData(byte[] msg)
    {
        Guild_Mem_Data_rsp rsp = ProtobufNet.Deserialize<Guild_Mem_Data_rsp>(msg);
        LSingleton<MGuild>.Instance.SetMemData(rsp);
        // data_type 1 redraws the join-request page; any other value redraws the member page.
        IFUI.UISingleton<UIGuildManage>.Instance.RefreshSelectPage(rsp.data_type == 1 ? GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST : GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER);
    }

    void OnRoleData(byte[] msg)
    {
        LSingleton<MGuild>.Instance.SetRoleData(ProtobufNet.Deserialize<Guild_Role_rsp>(msg));
        // A guild_id of 0 or less means the role has no guild, so the window is destroyed.
        // RefreshBaseInfo is still called afterwards.
        if (LSingleton<MGuild>.Instance.GetRoleData().guild_id <= 0)
            IFUI.UISingleton<UIGuildManage>.Instance.DestoryUI();
        IFUI.UISingleton<UIGuildManage>.Instance.RefreshBaseInfo();
    }

    void OnPageData(byte[] msg)
    {
        Guild_Page_Data_rsp rsp = ProtobufNet.Deserialize<Guild_Page_Data_rsp>(msg);
        LSingleton<MGuild>.Instance.SetPageData(rsp);
        // Page 0 clears the guilds shown before the redraw; other pages redraw without clearing.
        if (rsp.cur_page == 0)
            IFUI.UISingleton<UIGuildManage>.Instance.ClearShowGuild();
        IFUI.UISingleton<UIGuildManage>.Instance.RefreshSelectPage(GUILD_MAMAGE_PAGE.MANAGE_PAGE_WORLD_GUILD);
    }
}
