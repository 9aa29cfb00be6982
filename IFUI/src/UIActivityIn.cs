/*
 * Builds a full-screen paged menu of game functions and sends a tap on each entry to that
 * function's own window. OnCreateUI hides the main UI, reads every ECsvKingRoadfunc record whose
 * anchor is 2, sorts them by their sort field and lays them out ten to a page as icon buttons made
 * by doCreateItem. Every page is built at once. Only the current page sits at the origin, and the
 * others are parked 5000 units to the left or right. OnLeft and OnRight tween the pages to move
 * mCurrentpage by one. Closing the window or entering a function destroys it, and the destroy
 * hooks restore the main UI and clear the cached widgets and page index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IFUI;

public class UIActivityIn : UISingleton<UIActivityIn>
{
    /// <summary>
    /// Holds the widgets that the page handlers need after creation; the two page buttons stay null
    /// when there is only one page.
    /// </summary>
    class CacheWidget
    {
        public FUIButton left_page_button = null;
        public FUIButton right_page_button = null;
        public GameObject[] page_base = null;
    }
    /// <summary>
    /// Created in OnCreateUI and dropped in OnDestoryUI, so the handlers only see it while the
    /// window exists.
    /// </summary>
    CacheWidget mCache = null;

    const int mOnePageCount = 10;
    /// <summary>
    /// Index into mCache.page_base of the page shown at the origin; it is reset to 0 on destroy, so
    /// each new window opens on the first page.
    /// </summary>
    int mCurrentpage = 0;

    protected override void BeforeDestoryUI()
    {
        // Restores the main UI whichever path destroys the window, including OnEnter and
        // OnNotOpen.
        MainSingleton<UIMain>.Instance.RealActive = true;
    }

    protected override void OnDestoryUI()
    {
        mCache = null;
        mCurrentpage = 0;
    }

    protected override void OnCreateUI()
    {
        MainSingleton<UIMain>.Instance.RealActive = false;
        FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.Center, new FVector4(1280, 720, 0, 0));
        ECsvFunction __function = LSingleton<MCsv>.Instance.Get<ECsvFunction>(14);
        // Without the title record for function 14, the window destroys itself before building
        // anything else.
        if (__function == null)
        {
            DestoryUI();
            return;
        }
        FUI.Label(Center, __function.title, 12102315, new FVector2(0, 322));
        FUIButton __close = FUI.OneSpriteButtonWidthId(Center, 3222, new FVector4(0, 0, 606, 320));
        __close.AddEvent(FEventType.OnPress, OnClose);
        // Sets the close button's hit area to 80 by 80, whatever its sprite size.
        __close.BoxCollider.size = new Vector3(80, 80, 0);
        mCache = new CacheWidget();
        List<ECsvKingRoadfunc> __functionList = new List<ECsvKingRoadfunc>();

        Dictionary<uint, ECsvBase> __dict = LSingleton<MCsv>.Instance.GetDict<ECsvKingRoadfunc>();        
        if (__dict != null)
        {
            foreach (ECsvBase __data in __dict.Values)
            {
                if (__data == null)
                    continue;
                ECsvKingRoadfunc __csv = __data as ECsvKingRoadfunc;
                // Only records with anchor 2 belong to this menu; the rest of the table is
                // skipped.
                if (__csv.anchor == 2)
                {
                    __functionList.Add(__csv);
                }
            }
        }

        // Ascending by sort, so entry order on the pages follows the table's sort values and not
        // dictionary order.
        __functionList.Sort(delegate(ECsvKingRoadfunc a, ECsvKingRoadfunc b)
        {
            return a.sort.CompareTo(b.sort);
        });

        int __count = __functionList.Count;

        // Ceiling division: 23 entries give 23 % 10 = 3, so 23 / 10 + 1 = 3 pages; 20 entries give
        // exactly 2; no entries give 0 pages and no buttons.
        int __page_count = 0;
        if (__count % mOnePageCount == 0)
        {
            __page_count = __count / mOnePageCount;
        }
        else
        {
            __page_count = __count / mOnePageCount + 1;
        }
        mCache.page_base = new GameObject[__page_count];        

        int __function_index = 0;
        FVector4 __pos = new FVector4(0.0f, 0.0f, -450, 160);
        // All page roots are created before filling, each named by its index, so they can be
        // positioned by index afterwards.
        for (int i = 0; i < __page_count; ++i)
        {
            mCache.page_base[i] = FUITool.AddEmptyObject(Center, i.ToString());
        }

        for (int __page = 0; __page < __page_count; ++__page )
        {
            GameObject __page_base = mCache.page_base[__page];
            // Each page restarts the grid at its top-left slot.
            __pos = new FVector4(0.0f, 0.0f, -450, 160);
            for (int __item_count = 0; __item_count < mOnePageCount; ++__item_count)
            {
                ECsvKingRoadfunc __item_function = __functionList[__function_index];
                doCreateItem(__page_base, __pos, __item_function);
                // Five per row: Z steps by 226 through -450, -224, 2, 228 and 454. After the fifth
                // item, Z returns to -450 and W drops by 280, from 160 to -120, giving two rows of
                // five.
                if ((__item_count + 1) % 5 == 0)
                {
                    __pos.Z = -450;
                    __pos.W -= 280;
                }
                else
                {
                    __pos.Z += 226;
                }
                ++__function_index;
                // Stops the last page early when entries run out, so 23 entries fill 10, 10 and 3
                // slots; the outer loop then ends because that was the final page.
                if(__function_index >=__count )
                    break;
            }
        }

        // Pages before the current one are parked 5000 to the left and later ones 5000 to the
        // right, off screen; the current page goes to the origin.
        for (int i = 0; i < __page_count; ++i)
        {
            if (i < mCurrentpage)
            {
                mCache.page_base[i].transform.localPosition = new Vector3(-5000,0,0);
            }
            else if (i > mCurrentpage)
            {
                mCache.page_base[i].transform.localPosition = new Vector3(5000, 0, 0);
            }
            else
            {
                mCache.page_base[i].transform.localPosition = Vector3.zero;
            }
        }

        // Paging buttons appear only with two or more pages; the left one starts disabled because
        // the window opens on page 0.
        if (__page_count > 1)
        {
            mCache.left_page_button = FUI.OneSpriteButtonWidthId(Center, 3062, new FVector4(0, 0, -600, -4));
            mCache.left_page_button.AddEvent(FEventType.OnPress, OnLeft);
            mCache.left_page_button.Enable = false;

            mCache.right_page_button = FUI.OneSpriteButtonWidthId(Center, 3063, new FVector4(0, 0, 596, -4));
            mCache.right_page_button.AddEvent(FEventType.OnPress, OnRight);
            mCache.left_page_button.Enable = false;
        }
    }

    void doCreateItem(GameObject parent, FVector4 pos, ECsvKingRoadfunc function)
    {
        // Builds one entry: an icon button from the record's icon id, with a base sprite and the
        // name label 130 below it as children.
        FUIButton __item = FUI.OneSpriteButtonWidthId(parent, function.icon, pos);
        FUISprite __sprite_di = FUI.SpriteWithId(__item.GameObj, 3059, UIWidget.Pivot.Center, new FVector4(210, 50, 0, -130));
        FUILabel __item_name = FUI.Label(__item.GameObj, function.name, 11102315, new FVector2(0, -130));

        // Only these four functions get a tip marker mapped onto the button, at offset 40, 40.
        if (function.id == (uint)EFunction.Daily)               // 任务
        {
            LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.daily, __item, 40f, 40f, 3060);
        }
        else if (function.id == (uint)EFunction.VenusLove)      // 女神爱慕度
        {
            LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.venus, __item, 40f, 40f, 3060);
        }
        else if (function.id == (uint)EFunction.StarsoulTask)   // 星魂
        {
            LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.starsoul_task, __item, 40f, 40f, 3060);
        }
        else if (function.id == (uint)EFunction.Compensat)    // 补偿
        {
            LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.compensation, __item, 40f, 40f, 3060);
        }

        // A locked function loses the button's back sprite and shows a message on click instead;
        // in both cases the record id is the click argument.
        if (!LSingleton<MTask>.Instance.FuncIsOpen((EFunction)function.id))
        {
            __item.BackSprite.Enable = false;
            __item.AddEvent(FEventType.OnClick, OnNotOpen, function.id);
        }
        else
        {
            __item.AddEvent(FEventType.OnClick, OnEnter, function.id);
        }
    }

    void OnNotOpen(object obj, object arg, object isPress)
    {
        // arg is the id passed in doCreateItem, looked up again to read the locked message.
        ECsvKingRoadfunc __function = LSingleton<MCsv>.Instance.Get<ECsvKingRoadfunc>((uint)arg);
        if (__function == null)
        {
            DestoryUI();
            return;
        }
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(__function.dis_des, true, 1.5f);
    }

    void OnEnter(object obj, object arg, object isPress)
    {
        // The window is destroyed before the target opens, so BeforeDestoryUI restores the main UI
        // first.
        DestoryUI();
        EFunction __function = (EFunction)(uint)arg;

        switch (__function)
        {
            case EFunction.Signin:              // 签到
                LSingleton<CSignin>.Instance.MustOpen(LSingleton<CSignin>.Instance.IsNeed2Show(), false);
                break;
            case EFunction.Daily:               // 任务
                UISingleton<UIDaily>.Instance.Show();
                break;
            case EFunction.StarsoulTask:        // 星魂成长任务
                UISingleton<UIStarSoulTask>.Instance.CreateUI();
                break;
            case EFunction.VenusLove:           // 女神爱慕度
                LSingleton<CDaily>.Instance.VenusLoveInfo();
                break;
            case EFunction.FameHall:            // 名将殿
                UISingleton<UIFameHall>.Instance.CreateUI();
                break;
            case EFunction.Goddess:
                LSingleton<CGoddess>.Instance.ShowUI(true);
                break;
            // Ids with no case, such as Compensat, only close this window.
            default:
                break;
        }
    }

    void OnClose(object obj, object arg, object isPress)
    {
        // A press plays the button animation; the release closes the window.
        if (!(bool)isPress)
        {
            DestoryUI();
            MainSingleton<UIMain>.Instance.RealActive = true;
        }
        else
        {
            FUITool.UIAnimation(((FUIButton)obj).transform, 7);
        }
    }

    void OnLeft(object obj, object arg, object isPress)
    {
        if (!(bool)isPress)
        {
            // With a single page, both buttons are disabled and nothing moves.
            if (mCache.page_base == null || mCache.page_base.Length == 1)
            {
                mCache.left_page_button.Enable = false;
                mCache.right_page_button.Enable = false;
                return;
            }

            int page_count = mCache.page_base.Length;

            // Already on the first page: the left button is disabled and no page moves.
            if (mCurrentpage <= 0)
            {
                mCache.left_page_button.Enable = false;
            }
            else
            {
                mCurrentpage--;
                if (mCurrentpage < 0)
                {
                    mCurrentpage = 0;
                }

                // Each page tweens for 0.2 with EaseIn. The new current page slides in from -5000,
                // since it sat on the left, and every other page slides from the origin to its
                // parked side.
                for (int i = 0; i < page_count; ++i)
                {
                    if (i < mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i], 
                            Vector3.zero, new Vector3(-5000, 0, 0), true, null, null, 0.2f, 
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                    else if (i == mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i], 
                            new Vector3(-5000, 0, 0), Vector3.zero, true, null, null, 0.2f,
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                    else if (i > mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i],
                            Vector3.zero, new Vector3(5000, 0, 0), true, null, null, 0.2f,
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                }
            }

            // After a left move there is always a page to the right, so the right button is
            // re-enabled; reaching page 0 disables the left one. With 3 pages, going from 1 to 0
            // enables right and disables left.
            if (mCurrentpage < page_count - 1)
            {
                mCache.right_page_button.Enable = true;
            }

            if (mCurrentpage <= 0)
            {
                mCache.left_page_button.Enable = false;
            }
        }
        else
        {
            FUITool.UIAnimation(((FUIButton)obj).transform, 7);
        }
    }

    void OnRight(object obj, object arg, object isPress)
    {
        if (!(bool)isPress)
        {
            if (mCache.page_base == null || mCache.page_base.Length == 1)
            {
                mCache.left_page_button.Enable = false;
                mCache.right_page_button.Enable = false;
                return;
            }

            int page_count = mCache.page_base.Length;

            // Already on the last page: the right button is disabled and no page moves.
            if (mCurrentpage >= page_count - 1)
            {
                mCache.right_page_button.Enable = false;
            }
            else
            {
                mCurrentpage++;
                if (mCurrentpage > page_count - 1)
                {
                    mCurrentpage = page_count - 1;
                }

                // Mirrors OnLeft: the new current page slides in from +5000, earlier pages tween
                // to -5000 and later ones to +5000. With 3 pages going from 0 to 1, page 0 goes
                // left, page 1 comes in from the right and page 2 tweens toward +5000.
                for (int i = 0; i < page_count; ++i)
                {
                    if (i < mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i],
                            Vector3.zero, new Vector3(-5000, 0, 0), true, null, null, 0.2f,
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                    else if (i == mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i],
                            new Vector3(5000, 0, 0), Vector3.zero, true, null, null, 0.2f,
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                    else if (i > mCurrentpage)
                    {
                        UITweener.BeginTweenPosition(mCache.page_base[i],
                            Vector3.zero, new Vector3(5000, 0, 0), true, null, null, 0.2f,
                            UITweener.Method.EaseIn, UITweener.Style.Once, 0f, false, 0);
                    }
                }
            }

            // Leaving page 0 re-enables the left button; reaching the last page disables the right
            // one.
            if (mCurrentpage > 0)
            {
                mCache.left_page_button.Enable = true;
            }
            if (mCurrentpage >= page_count - 1)
            {
                mCache.right_page_button.Enable = false;
            }
        }
        else
        {
            FUITool.UIAnimation(((FUIButton)obj).transform, 7);
        }
    }
}
