/*
 * Shows a role-return reward popup from a stored RoleBackAwardMsg. Show only stores the message,
 * and AutoShow builds the window when one is stored or otherwise moves straight on to the notice
 * window. The window lists the rewards for the message's item_id in a four-column grid. Closing
 * and claiming both destroy the UI and continue to the notice window, and claiming also sends a
 * request.
 */
using System.Collections.Generic;
using IFUI;
using Mono.Xml;
using SoulProtocol;
using UnityEngine;

public class UIRoleBack : UISingleton<UIRoleBack>
{
    public void Show(RoleBackAwardMsg rsp)
    {
        m_rsp = rsp;
    }

    public void AutoShow()
    {
        // Either branch eventually leads to UINotice, so the popup chain continues whether or not
        // there is a reward to show.
        if (m_rsp != null) CreateUI();
        else doShowNextUI();
    }

    private void doShowNextUI()
    {
        UINotice.Instance.Show();
    }
    protected override void OnCreateUI()
    {
        // Guards against building an empty window when no message has been stored.
        if (m_rsp == null) return;
        Vector3 screenSize = FUITool.GetScreenScal();
        FUISprite bgSp = FUI.SpriteWithId(WindowParent, 5010, UIWidget.Pivot.Center,
                                          new FVector4(screenSize.x, screenSize.y, 0, 0));
        bgSp.Alpha = 0.7f;

        FUIPanel pl_back = new FUIPanel(Center, "BK", 5009);
        pl_back.LocalScal = new Vector3(777, 530);

        FUIButton closeBtn = FUI.OneSpriteButtonWidthId(Center, 3222, new FVector4(0, 0, 355, 223));
        closeBtn.BoxCollider.size = new Vector3(80, 80, 0);
        closeBtn.AddEvent(FEventType.OnClick, OnClose);

        // item_type 1 and 2 select the title text; any other value leaves the panel without a
        // title.
        if (m_rsp.item_type == 1)
        {
            new FUILabel(pl_back.GameObj, LSingleton<MCsv>.Instance.Str("role_back_common"), 12102315, new FVector2(0, 226), UIWidget.Pivot.Center);
        }
        else if (m_rsp.item_type == 2)
        {
            new FUILabel(pl_back.GameObj, LSingleton<MCsv>.Instance.Str("role_back_vip"), 12102315, new FVector2(0, 226), UIWidget.Pivot.Center);
        }

        FUIButton getBtn = new FUIButton(pl_back.GameObj, 3072, LSingleton<MCsv>.Instance.Str("activity_todone"), 11102315);
        getBtn.LocalPosition = new Vector3(0, -200);
        getBtn.LocalScal = new Vector3(155, 62);
        getBtn.AddEvent(FEventType.OnClick, OnGetAward);

        new FUILabel(new FUIPanel(pl_back.GameObj, "tip", 3059) { LocalScal = new Vector3(810, 58), LocalPosition = new Vector3(0, 157) }.GameObj
         , LSingleton<MCsv>.Instance.Str("role_back_tip"), 10102315);

        FUIPanel pl_bottom = new FUIPanel(pl_back.GameObj, "bottom", 5004);
        pl_bottom.LocalPosition = new Vector3(0, -55);
        pl_bottom.LocalScal = new Vector3(672, 372);
        //server msg
        uint item_id = m_rsp.item_id;
        Dictionary<uint, int> itemList = new Dictionary<uint, int>();
        LSingleton<MActivity>.Instance.GetRewardList(item_id, itemList);

        Vector3 rewardStartPos = new Vector3(-289.0f, 105f, 0);
        Vector3 onewardPosDir = new Vector3(153f, 0);
        Vector3 lineWrap = new Vector3(0, -141f);

        int itemCount = 0;
        foreach (KeyValuePair<uint, int> i in itemList)
        {
            // Each reward gets its own single-entry dictionary, so CreateRewardList builds one
            // cell per item that can be placed separately.
            Dictionary<uint, int> item = new Dictionary<uint, int>();
            item.Add(i.Key, i.Value);
            var rewardShow = LSingleton<UIBattleRefReward>.Instance.CreateRewardList(pl_bottom.GameObj, item, new Vector3(0, 0, 0), 10.0f, null);

            int line = 0;
            int row = 0;

            line = itemCount / 4;
            row = itemCount - (line * 4);

            Vector3 pos = rewardStartPos + (onewardPosDir * row) + (lineWrap * line);
            rewardShow.transform.localPosition = pos;
            itemCount++;
        }
    }

    protected override void OnDestoryUI()
    {
        // Clearing the message stops a later AutoShow from reopening the popup.
        m_rsp = null;
    }
    private void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
        doShowNextUI();
    }

    void OnGetAward(object obj, object arg, object isPress)
    {
        // Sends the claim request and closes at once, the same way OnClose does, without waiting
        // for a reply.
        LSingleton<CActivity>.Instance.RoleBackAwardReq(2);
        DestoryUI();
        doShowNextUI();
    }
    RoleBackAwardMsg m_rsp = null;
}
