/*
 * Shows a scrolling table built from rows 1 to 8 of ECsvWarFameReward, each with a title, the item
 * buttons of the reward chosen by the player's career, and a divider sprite. The scroll group
 * reports its state through OnCacheScrollArg into a field, and the next OnCreateUI restores it
 * until CleanCache drops it. DoJumpUi ignores its argument and just builds the window.
 */
using System.Collections.Generic;
using IFUI;
using UnityEngine;
using SoulProtocol;



public class UIWarFameCsvReward : TipsSingleton<UIWarFameCsvReward>
{

    /// <summary>
    /// Last scroll state the group reported. Only CleanCache clears it, so it persists across
    /// window rebuilds.
    /// </summary>
    CacheScrollGroupArg mCacheScrollGroupArg = null;


    public void CleanCache()
    {
        mCacheScrollGroupArg = null;
    }
    void OnCacheScrollArg(CacheScrollGroupArg arg)
    {
        mCacheScrollGroupArg = arg;
    }


    public override void DoJumpUi(object arg)
    {
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPressDestory);
        Vector3 divideScal = FUITool.GetScreenScal();

        FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new FVector4(divideScal.x, divideScal.y, 0, 0)).Alpha = 0.7f;
        FUI.SpriteWithId(Center, 3070, UIWidget.Pivot.TopLeft, new FVector4(960, 600, 0, 0)).AddCollider();

        FUIScrollGroup group = new FUIScrollGroup(Center, new Vector2(0, -10), new Vector4(0, 0, 800, 500f), new Vector2(0f, 10), FUIScrollGroup.STYLE.VERTICLE, true);
        GameObject courseRoot = FUITool.AddEmptyObject(group.GameObj, "course base");
        group.OnToCacheScrollArg = OnCacheScrollArg;

        // Restores the cached state, then reads the group's own arg back so the field refers to
        // what the group now holds.
        if (mCacheScrollGroupArg != null)
        {
            group.SetScrollGroupArg(mCacheScrollGroupArg);
            mCacheScrollGroupArg = group.GetScrollGroupArg();
        }

        Vector3 pos = new Vector3(0, 190, 0);

        // Rows step 110 down from y 190, so row 8 sits at 190 - 7*110 = -580.
        for (uint i = 1; i <= 8; i++)
        {
            GameObject currRewardBase = FUITool.AddEmptyObject(courseRoot, i.ToString());
            currRewardBase.transform.localPosition = pos;
            ECsvWarFameReward data = MCsv.Instance.Get<ECsvWarFameReward>(i);

            FUI.Label(currRewardBase, data.title, 10101815, UIWidget.Pivot.TopLeft, new FVector2(-350, 0));

            // Runner uses reward2, Warrior uses reward4, and every other career uses reward1.
            uint id = data.reward1;
            if (LSingleton<MRole>.Instance.eRole.career == CareerType.Runner)
            {
                id = data.reward2;
            }
            else if (LSingleton<MRole>.Instance.eRole.career == CareerType.Warrior)
            {
                id = data.reward4;
            }
            Dictionary<uint, int> reward = MActivity.Instance.GetRewardList(id);
            Vector2 iconPos = new Vector3(-240, 0);

            // One button per reward entry, given the entry's key and value, placed from x -240 and
            // stepping 110 to the right.
            foreach (var t in reward)
            {
                FUIButton icon = IFUIEx.ButtonItem(t.Key, currRewardBase , iconPos, 0.8f, t.Value, true, 11102315, this, null);
                iconPos.x += 110;
            }

            FUI.SpriteWithId(currRewardBase, 5008, 0, new FVector4(900, 7, 0, -55));
            
            pos.y -= 110;
        }
        group.AddObject(courseRoot);
        
    }

    // A press outside the panel: the kit closes the table after this hook.
    void OnPressDestory(object obj, object arg, object isPress)
    {
    }

}
