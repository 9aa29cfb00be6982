using System.Tool;
using IFUI;
using UnityEngine;

/// <summary>
/// The pop-up on a guild member's row: the member's name and, for a president or manager looking at
/// someone of lower rank, "kick". nNum is the number of rows, each GetSize() tall.
/// </summary>
public class UIMemberPopTips : TipsSingleton<UIMemberPopTips>
{
    static readonly Vector2 ItemSize = new Vector2(160, 50);
    public GameObject m_rootNode;
    public int nNum;
    uint mRoleId;

    public Vector2 GetSize() { return ItemSize; }

    public void CreateUI(Vector2 pos, uint roleId, GUILD_JOB_TYPE myJobs)
    {
        if (IsActive)
            DestoryUI();
        mRoleId = roleId;
        CreateUI();
        EGuildMemData mem = LSingleton<MGuild>.Instance.GetMemData(roleId);
        m_rootNode = FUITool.AddEmptyObject(Center, "member_pop");
        m_rootNode.transform.localPosition = new Vector3(pos.x, pos.y, 0);
        nNum = 0;
        AddRow(mem == null ? roleId.ToString() : mem.role_name, null);
        if (mem != null && myJobs <= GUILD_JOB_TYPE.GUILD_JOB_MANAGE && myJobs < mem.jobs)
            AddRow(LSingleton<MCsv>.Instance.Str("guild_kick"), OnKick);
    }

    void AddRow(string text, FEventHandle onClick)
    {
        FUIButton row = new FUIButton(m_rootNode, 6027, text, 11102315);
        row.Name = "row" + nNum;
        row.LocalPosition = new Vector3(0, -nNum * ItemSize.y, 0);
        if (onClick != null)
            row.AddEvent(FEventType.OnClick, onClick);
        nNum++;
    }

    protected override void OnDestoryUI()
    {
        m_rootNode = null;
        nNum = 0;
    }

    void OnKick(object obj, object arg, object backArg)
    {
        LSingleton<CGuild>.Instance.SendMemOp(OP_GUILD_MEM_TYPE.OP_GUILD_MEM_TYPE_KICK, (int)mRoleId);
        DestoryUI();
    }
}
