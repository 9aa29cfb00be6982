/*
 * Draws a 64-seat knockout bracket for one period and marks its results. Show looks the period up
 * in MWarFame's course cache and opens the window only when a non-null course is stored there;
 * otherwise it sends a course request for that period and opens nothing itself. OnCreateUI reads
 * the stored course throughout. It builds five rounds from the two centre seats outward, and each
 * round's seat list feeds the next. It then switches the sprites of the seats listed in the
 * course's win lists and writes player nicknames into the outermost seats. Destroying the window
 * clears the stored course.
 */
using System.Collections.Generic;
using IFUI;
using UnityEngine;
using SoulProtocol;



public class UIWarFameCourse : TipsSingleton<UIWarFameCourse>
{
    /// <summary>
    /// Course being drawn. Show's TryGetValue writes it on every call and leaves null when the
    /// period is not cached, so OnCreateUI, which dereferences it from the heading on, must only
    /// run after Show has found a non-null entry.
    /// </summary>
    PWarFameCourseRsp mCourse = null;

    /// <summary>
    /// A cached entry that is null counts as missing and takes the request path, the same as an
    /// absent period; on that path the window is not created here.
    /// </summary>
    public void Show(uint peroid)
    {
        if (MWarFame.Instance.mCourses.TryGetValue(peroid, out mCourse)
            && mCourse != null)
        {
            CreateUI();
        }
        else
        {
            CWarFame.Instance.WarFameCourseReq(peroid);
        }
    }
    /// <summary>
    /// Clears the course when the window is torn down; Show assigns it again before the next
    /// CreateUI.
    /// </summary>
    protected override void OnDestoryUI()
    {
        mCourse = null;
    }
    /// <summary>
    /// Rounds are built as five pairs of loops, left then right. Each loop pairs a seat with its
    /// mirror N - seat + 1 (N = 4, 8, 16, 32, 64) and appends both to the next round's list, so
    /// seat order grows outward: left 1, then 1,4, then 1,8,4,5, then 1,16,8,9,4,13,5,12.
    /// </summary>
    protected override void OnCreateUI()
    {
        Vector3 divideScal = FUITool.GetScreenScal();

        FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new FVector4(divideScal.x, divideScal.y, 0, 0)).Alpha = 0.7f;
       FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.TopLeft, new FVector4(1280, 720, 0, 0));
       
      // Close button: its collider is widened to 80 by 80. Both press and release reach OnClose,
      // which tells them apart by the isPress argument.
      var button = FUI.OneSpriteButtonWidthId(Center, 3222, new FVector4(0, 0, 608, 318));
      button.BoxCollider.size = new Vector3(80, 80, 0);
      button.AddEvent(FEventType.OnPress, OnClose);

      // Heading: two localized strings around the stored course's period number.
      FUI.Label(Center, MCsv.Instance.Str("di") + " " + mCourse.period.ToString() + " " + MCsv.Instance.Str("period"), 13101415, UIWidget.Pivot.TopLeft, new FVector2(0, 323));
      FUI.SpriteWithId(Center, 10082, 0,new FVector4(0,0,0,240));

        // Per-seat lookups filled while building. winIcon5 holds seats 1..4, winIcon4 1..8,
        // winIcon3 1..16, winIcon2 1..32 and winIcon1 1..64, each with the two sprites drawn for
        // that seat; nameLabel is filled only by the outermost round.
        Dictionary<uint, FUILabel> nameLabel = new Dictionary<uint, FUILabel>();
        Dictionary<uint, FUISprite[]> winIcon1 = new Dictionary<uint, FUISprite[]>();
        Dictionary<uint, FUISprite[]> winIcon2 = new Dictionary<uint, FUISprite[]>();
        Dictionary<uint, FUISprite[]> winIcon3 = new Dictionary<uint, FUISprite[]>();
        Dictionary<uint, FUISprite[]> winIcon4 = new Dictionary<uint, FUISprite[]>();
        Dictionary<uint, FUISprite[]> winIcon5 = new Dictionary<uint, FUISprite[]>();


        Dictionary<uint, FUISprite> title = new Dictionary<uint, FUISprite>();
        // Everything goes under courseRoot, which is handed to this vertical scroll group only at
        // the very end, after every round exists.
        FUIScrollGroup group = new FUIScrollGroup(Center, new Vector2(0, -20), new Vector4(0, 0, 1280f, 600f), new Vector2(0f, 10), FUIScrollGroup.STYLE.VERTICLE, true);
        GameObject courseRoot = FUITool.AddEmptyObject(group.GameObj, "course base");

        // Every bracket sprite takes the next lower depth, four per seat pair. The 62 pairs
        // (2+4+8+16+32) use 248 depths, from 1000 down to 753.
        int depth = 1000;

        // The matchNo lists carry seat numbers from one round to the next: odd-numbered lists feed
        // the left side (pos1), even-numbered lists the right side (pos2).
        List<uint> matchNo1 = new List<uint>();
        List<uint> matchNo2 = new List<uint>();


        // Two title sprites are keyed 1 and 2, matching the centre seats 1 and 2 that start the
        // left and right halves.
        title[1] = FUI.SpriteWithId(courseRoot, 5018, UIWidget.Pivot.Center, new FVector4(82, 10, -82, -432));
        title[2] = FUI.SpriteWithId(courseRoot, 5018, UIWidget.Pivot.Right, new FVector4(82, 10, 82, -432));
        matchNo1.Add(1);
        matchNo2.Add(2);

        // With title 0 both sprites stay 5018. Any other value must be 1 or 2, the only keys in
        // title, or the indexer throws.
        if (mCourse.title != 0)
        {
            title[mCourse.title].IconId = 5017;
        }

        FUI.Label(courseRoot, MCsv.Instance.Str("war_fame_7"), 13101415, UIWidget.Pivot.TopLeft, new FVector2(0, -400));



        // pos1 and pos2 mark each side's first pair. Later pairs on the same side sit one step
        // lower. The step halves each round outward (1440, 720, 360, 180, 90) while x grows (152,
        // 222, 291, 360, 430).
        Vector3 pos1 = new Vector3(-152, -70);
        Vector3 pos2 = new Vector3(152, -70);
        List<uint> matchNo3 = new List<uint>();
        List<uint> matchNo4 = new List<uint>();

        foreach (uint index in matchNo1)
        {
            // Node names are the round digit and the seat, for example "5 1".
            GameObject go1 = FUITool.AddEmptyObject(courseRoot, "5 " + index.ToString());
            go1.transform.localPosition = pos1;
            FUISprite[]  bottom = new FUISprite[2];
            // The seat itself takes bottom, at the node origin; its mirror takes up, 720 lower.
            // That is half this round's 1440 step, and the outer rounds keep the same ratio
            // (360/720, 180/360, 90/180).
            bottom[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 365, 74, 5));
            winIcon5[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, -720));
            up[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 365, 74, -725));
            // Mirror seat: 4 - 1 + 1 = 4 here, and 4 - 2 + 1 = 3 on the right, so seats 1..4 are
            // each drawn once.
            uint pair = 4 - index + 1;
            winIcon5[pair] = up;
            pos1.y -= 1440;

            // Seat first, then mirror; this order fixes the top-to-bottom order of the next
            // round's pairs.
            matchNo3.Add(index);
            matchNo3.Add(pair);

            // Depth is handed out in build order, so sprites built earlier, nearer the centre, get
            // the higher depths.
            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;

        }
        // Right-side copy of the loop above: Right pivots and a -74 offset where the left uses
        // +74, so the drawing mirrors across the centre.
        foreach (uint index in matchNo2)
        {
            GameObject go2 = FUITool.AddEmptyObject(courseRoot, "5 " + index.ToString());
            go2.transform.localPosition = pos2;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 365, -74, 5));
            winIcon5[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, -720));
            up[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 365, -74, -725));
            uint pair = 4 - index + 1;
            winIcon5[pair] = up;
            pos2.y -= 1440;

            matchNo4.Add(index);
            matchNo4.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;
        }
        // Every seat listed in win5 gets both its sprites switched from 5018 to 5017. A seat
        // outside 1..4 is not a key and the lookup throws.
        foreach (uint seat in mCourse.win5)
        {
            foreach (var icon in winIcon5[seat])
            {
                icon.IconId = 5017;
            }
        }

        pos1 = new Vector3(-222, 110);
        pos2 = new Vector3(222, 110);

        List<uint> matchNo5 = new List<uint>();
        List<uint> matchNo6 = new List<uint>();

        // Round 4: 8 - seat + 1 pairs left 1 with 8 and 4 with 5, and right 2 with 7 and 3 with 6.
        foreach (uint index in matchNo3)
        {
            GameObject go1 = FUITool.AddEmptyObject(courseRoot, "4 " + index.ToString());
            go1.transform.localPosition = pos1;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 185, 74, 5));
            winIcon4[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, -360));
            up[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 185, 74, -365));
            uint pair = 8 - index + 1;
            winIcon4[pair] = up;
            pos1.y -= 720;

            matchNo5.Add(index);
            matchNo5.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;

        }
        // Right side of round 4. Its seats come from matchNo4 (2,3), so its output list is
        // 2,7,3,6.
        foreach (uint index in matchNo4)
        {
            GameObject go2 = FUITool.AddEmptyObject(courseRoot, "4 " + index.ToString());
            go2.transform.localPosition = pos2;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 185, -74, 5));
            winIcon4[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, -360));
            up[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 185, -74, -365));
            uint pair = 8 - index + 1;
            winIcon4[pair] = up;
            pos2.y -= 720;

            matchNo6.Add(index);
            matchNo6.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;
        }
        // Seats in win4 must lie in 1..8, the keys of winIcon4.
        foreach (uint seat in mCourse.win4)
        {
            foreach (var icon in winIcon4[seat])
            {
                icon.IconId = 5017;
            }
        }

        pos1 = new Vector3(-291, 200);
        pos2 = new Vector3(291, 200);

        List<uint> matchNo7 = new List<uint>();
        List<uint> matchNo8 = new List<uint>();

        // Round 3: 17 - seat pairs left 1 with 16, 8 with 9, 4 with 13 and 5 with 12, four pairs
        // stacked 360 apart from y 200.
        foreach (uint index in matchNo5)
        {
            GameObject go1 = FUITool.AddEmptyObject(courseRoot, "3 " + index.ToString());
            go1.transform.localPosition = pos1;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 95, 74, 5));
            winIcon3[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, -180));
            up[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 95, 74, -185));
            uint pair = 16 - index + 1;
            winIcon3[pair] = up;
            pos1.y -= 360;

            matchNo7.Add(index);
            matchNo7.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;

        }
        foreach (uint index in matchNo6)
        {
            GameObject go2 = FUITool.AddEmptyObject(courseRoot, "3 " + index.ToString());
            go2.transform.localPosition = pos2;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 95, -74, 5));
            winIcon3[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, -180));
            up[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 95, -74, -185));
            uint pair = 16 - index + 1;
            winIcon3[pair] = up;
            pos2.y -= 360;

            matchNo8.Add(index);
            matchNo8.Add(pair);
            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;
        }
        // Seats in win3 must lie in 1..16.
        foreach (uint seat in mCourse.win3)
        {
            foreach (var icon in winIcon3[seat])
            {
                icon.IconId = 5017;
            }
        }

       
        pos1 = new Vector3(-360, 246);
        pos2 = new Vector3(360, 246);

        List<uint> matchNo9 = new List<uint>();
        List<uint> matchNo10 = new List<uint>();

        // Round 2: 33 - seat, so for example 1 pairs with 32 and 16 with 17; eight pairs per side,
        // 180 apart from y 246.
        foreach (uint index in matchNo7)
        {
            GameObject go1 = FUITool.AddEmptyObject(courseRoot, "2 " + index.ToString());
            go1.transform.localPosition = pos1;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 50, 74, 5));
            winIcon2[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, -90));
            up[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 50, 74, -95));
            uint pair = 32 - index + 1;
            winIcon2[pair] = up;
            pos1.y -= 180;

            matchNo9.Add(index);
            matchNo9.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;

        }
        foreach (uint index in matchNo8)
        {
            GameObject go2 = FUITool.AddEmptyObject(courseRoot, "2 " + index.ToString());
            go2.transform.localPosition = pos2;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 50, -74, 5));
            winIcon2[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, -90));
            up[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 50, -74, -95));
            uint pair = 32 - index + 1;
            winIcon2[pair] = up;
            pos2.y -= 180;

            matchNo10.Add(index);
            matchNo10.Add(pair);

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;
        }
        // Seats in win2 must lie in 1..32.
        foreach (uint seat in mCourse.win2)
        {
            foreach (var icon in winIcon2[seat])
            {
                icon.IconId = 5017;
            }
        }
    

        pos1 = new Vector3(-430, 270);
        pos2 = new Vector3(430, 270);

        // Outermost round: 65 - seat pairs 1 with 64. Each seat also gets a label with its own
        // number and an empty name label, which is stored by seat for the nicknames below.
        foreach (uint index in matchNo9)
        {
            GameObject go1 = FUITool.AddEmptyObject(courseRoot, "1 " + index.ToString());
            go1.transform.localPosition = pos1;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 30, 74, 5));
            FUI.Label(go1, index.ToString(), 15101415, UIWidget.Pivot.TopLeft, new FVector2(40, 15));
            nameLabel[index] = FUI.Label(go1, "", 10101015, UIWidget.Pivot.Right, new FVector2(-10, 0));
            winIcon1[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Center, new FVector4(70, 10, 0, -50));
            up[1] = FUI.SpriteWithId(go1, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 30, 74, -55));
            uint pair = 64 - index + 1;
            FUI.Label(go1, pair.ToString(), 15101415, UIWidget.Pivot.TopLeft, new FVector2(40, -35));
            nameLabel[pair] = FUI.Label(go1, "", 10101015, UIWidget.Pivot.Right, new FVector2(-10, -50));
            winIcon1[pair] = up;
            pos1.y -= 90;

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;

        }
        // Right-side variant: number labels sit at -40 instead of 40, and name labels are
        // centre-pivoted at +10 instead of right-pivoted at -10.
        foreach (uint index in matchNo10)
        {
            GameObject go2 = FUITool.AddEmptyObject(courseRoot, "1 " + index.ToString());
            go2.transform.localPosition = pos2;
            FUISprite[] bottom = new FUISprite[2];
            bottom[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, 0));
            bottom[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.TopRight, new FVector4(10, 30, -74, 5));
            FUI.Label(go2, index.ToString(), 15101415, UIWidget.Pivot.TopLeft, new FVector2(-40, 15));
            nameLabel[index] = FUI.Label(go2, "", 10101015, UIWidget.Pivot.Center, new FVector2(10, 0));
            winIcon1[index] = bottom;

            FUISprite[] up = new FUISprite[2];
            up[0] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Right, new FVector4(70, 10, 0, -50));
            up[1] = FUI.SpriteWithId(go2, 5018, UIWidget.Pivot.Bottom, new FVector4(10, 30, -74, -55));
            uint pair = 64 - index + 1;
            FUI.Label(go2, pair.ToString(), 15101415, UIWidget.Pivot.TopLeft, new FVector2(-40, -35));
            nameLabel[pair] = FUI.Label(go2, "", 10101015, UIWidget.Pivot.Center, new FVector2(10, -50));
            winIcon1[pair] = up;
            pos2.y -= 90;

            bottom[0].Depth = depth--;
            bottom[1].Depth = depth--;
            up[0].Depth = depth--;
            up[1].Depth = depth--;
        }
        // A player's rank is used directly as the seat number, so each rank must lie in 1..64.
        // Seats with no player keep an empty label.
        foreach (var pNickInfo in mCourse.players)
        {
            nameLabel[pNickInfo.rank].text = pNickInfo.nick;
        }
       
        // Seats in win1 must lie in 1..64, the keys of winIcon1.
        foreach (uint seat in mCourse.win1)
        {
            foreach (var icon in winIcon1[seat])
            {
                icon.IconId = 5017;
            }
        }

        group.AddObject(courseRoot);
    }
    /// <summary>
    /// Release (isPress false) sets mIsPlayerClose and destroys the window. Press only plays UI
    /// animation 7 on the sender, which must be an FUIButton for the cast.
    /// </summary>
    void OnClose(object obj, object arg, object isPress)
    {
        if(!(bool)isPress)
        {
            mIsPlayerClose = true;
            DestoryUI();
        }
        else
        {
            FUITool.UIAnimation(((FUIButton)obj).transform, 7);
        }
      
    }

    

    
}
