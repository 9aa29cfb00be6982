/*
 * Builds a tips window that totals the attributes of every active goddess and shows them. It first
 * sums each goddess's attribute array from CGoddess.GetAttr into one array. If no goddess is
 * active, it closes the window before building any widgets. Otherwise it shows a combat value
 * computed from the totals and the player's career. Each nonzero attribute gets a row in a
 * vertical scroll group, and the number of active goddesses is shown at the bottom.
 */
using UnityEngine;
using IFUI;

public class UIGoddessAttr: TipsSingleton<UIGoddessAttr>
{
    protected override void OnCreateUI()
    {


        // Indexed by SCommon.Attr values and filled by adding every active goddess's array slot by
        // slot; count records how many goddesses contributed.
        float[] attr = new float[(int)SCommon.Attr.count];
        int count = 0;

        foreach (EGoddess goddess in LSingleton<MGoddess>.Instance.Goddesses.Values)
        {
            if (goddess.IsActive == false) continue;

            float[] goddessAttr = CGoddess.GetAttr(goddess);
            for (int k = 0; k < (int)SCommon.Attr.count; ++k)
                attr[k] += goddessAttr[k];
            count++;
        }

        // With no active goddess the window is torn down here, so none of the widgets below are
        // ever created.
        if (count == 0)
        {
            DestoryUI();
            return;
        }

        FUISprite sprite = FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, null);
        sprite.LocalScal = FUITool.GetScreenScal();
        sprite.Alpha = 0.5f;


        //背景
        FUI.SpriteWithId(WindowParent, 3070, UIWidget.Pivot.TopLeft, new FVector4(300,400,0,0)).AddCollider();

		FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("gd_total_attr"), 11101715, UIWidget.Pivot.TopLeft, new FVector2(0, 128));

        //战斗力
        FUI.SpriteWithId(WindowParent, 3059, UIWidget.Pivot.TopLeft, new FVector4(280, 40, 0, 76));
        FUI.SpriteWithId(WindowParent, 1052, UIWidget.Pivot.Right, new FVector4(0,0,-8, 76));

        // Combat comes from the summed totals, not from a sum of per-goddess combat values.
        int combat = SCommon.CalcCombat((SCommon.Career)LSingleton<MRole>.Instance.eRole.career, attr);
        UIFontSprite comBatFont = new UIFontSprite(WindowParent, combat.ToString(), EFontSpriteStyle.Hurt);
        comBatFont.SetVector2Pos(0, 76);

        FUIScrollGroup scrollGroup = new FUIScrollGroup(WindowParent, 
            new Vector2(0, 33), 
            new Vector4(0, -68, 280,170), 
            new Vector2(1, 10),
            FUIScrollGroup.STYLE.VERTICLE,
            true);
        // i counts only the rows actually shown, so skipping zero attributes leaves no gaps: the
        // third displayed row sits at y = 2 * -30 = -60 whatever its attribute index.
        int i = 0;
        for (int j = 0; j < (int)SCommon.Attr.count; ++j)
        {
            if (attr[j] == 0)
            {
                continue;
            }

            GameObject gameObj = FUITool.AddEmptyObject(scrollGroup.GameObj, "attr" + i);
			// The attribute's display name is looked up by its enum name with "ex" appended, then
			// passed into the "gd_attr2" format string.
			string str = LSingleton<MCsv>.Instance.Str("gd_attr2", LSingleton<MCsv>.Instance.Str(((SCommon.Attr)j).ToString()+"ex"));
            FUI.Label(gameObj, str + " : ", 10101815, UIWidget.Pivot.Right, new FVector2(34, i * -30));
            // The cast truncates toward zero, so a total of 12.7 is shown as 12.
            FUI.Label(gameObj, ((int)attr[j]).ToString(), 10102315, UIWidget.Pivot.Center, new FVector2(34, i * -30));

            scrollGroup.AddObject(gameObj);
            i++;
        }




        FUI.SpriteWithId(WindowParent, 5008, UIWidget.Pivot.TopLeft, new FVector4(250, 7, 0, -139));
		// The count is placed between the "[10102315]" and "[-]" tags, the same tag form used by
		// this program's other labels.
		FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("gd_active_goddess") + " : " + "[10102315]" + count + "[-]", 10101815, UIWidget.Pivot.TopLeft, new FVector2(0, -161));

    }
}
