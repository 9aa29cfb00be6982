/*
 * Builds the guild management list. GuildListView draws a frame with four page tabs, a five-column
 * header and a scroll group, and GuildListViewItem lays out one clickable row inside that group.
 * The owner constructs the view, calls CreateUI once, then calls SelectPage to set the header for
 * a page. Tab clicks come back through the OnSelectPage callback, with the tab index as the page.
 * The caller builds each row with GuildListViewItem.CreateUI followed by one SetRow or SetWidget
 * call per column, left to right, and a row click reports its item key and data through funSelect.
 */
using UnityEngine;
using IFUI;

// 单个项
public class GuildListViewItem
{
    /// <summary>
    /// Receives the item key and data strings given to the constructor, when the row is clicked.
    /// </summary>
    public delegate void funSelect(string item, string data);

    protected Vector2 m_vSize;
    protected string m_data;
    protected string m_item;
    protected GameObject m_rootNode = null;
    protected FUISprite m_spBg = null;
    protected int m_nTotalRow = 0;
    protected bool m_bBg = true;
    protected bool m_bLine = true;
    /// <summary>
    /// Running x offset of the next column, advanced by each SetRow or SetWidget call; both methods
    /// share it, so text and widget columns can be mixed in one row.
    /// </summary>
    protected int m_curWidth = 0;

    protected funSelect m_OnSelect = null;
    /// <summary>
    /// Stores only the key and payload; nothing is drawn until CreateUI.
    /// </summary>
    public GuildListViewItem(string item, string data)
    {
        m_item = item;
        m_data = data;
        
    }

    /// <summary>
    /// Draws into parent itself rather than into a new child, so parent becomes the row's click
    /// target. The background keeps its size when bBg is false, since only its alpha drops to zero.
    /// The bottom line at y = -vSize.y is drawn whatever bLine is; bLine only governs the vertical
    /// dividers added later.
    /// </summary>
    public void CreateUI(GameObject parent,int nRows, Vector2 vSize, funSelect fun, bool bBg = true, bool bLine = true)
    {
        m_rootNode = parent;
        m_nTotalRow = nRows;
        m_OnSelect = fun;
        m_bLine = bLine;
        m_bBg = bBg;
        m_vSize = vSize;

        m_spBg = FUI.SpriteWithId(parent, 5010,UIWidget.Pivot.Top, new FVector4(m_vSize.x, m_vSize.y, 0, 0));
        if (m_bBg)
        {
            m_spBg.Alpha = 1.0f;
        }
        else
        {
            m_spBg.Alpha = 0.0f;
        }

        FUISprite spLine = FUI.SpriteWithId(parent, 14010, UIWidget.Pivot.Top, new FVector4(m_vSize.x, 2, 0, -m_vSize.y));
        
        // The collider lets the row receive the click that is forwarded to Selected.
        FUITool.AddCollider(m_rootNode);
        FUITool.AddEvent(m_rootNode, FEventType.OnClick, Selected);
    }

    /// <summary>
    /// Adds one text column. An nRowWidth of 0 resets the cursor to the left edge first. An nIndex
    /// equal to the row count resets the cursor and draws nothing, which ends the row.
    /// </summary>
    public void SetRow(int nIndex,int nRowWidth, string text, bool bLine = true, bool label= false)
    {
        if (nRowWidth == 0)
        {
            m_curWidth = 0;
        }

        if (nIndex == m_nTotalRow)
        {
            m_curWidth = 0;
            return;
        }
        

        FUILabel fLabel = new FUILabel(m_rootNode,text, 10111510, UIWidget.Pivot.Top, null);
        if (label)
        {
            fLabel.FontID = 10101015;
        }
        // Centres the label in its column and vertically in the row: with cursor 0, column width
        // 100, label width 40, row height 70 and label height 20, x = 0 + (100 - 40) / 2 = 30 and
        // y = -(70 - 20) / 2 = -25.
        fLabel.transform.localPosition = new Vector3(m_curWidth + (nRowWidth - fLabel.LocalScal.x) / 2.0f, -(m_vSize.y - fLabel.LocalScal.y) / 2.0f, fLabel.transform.localPosition.z);

        m_curWidth += nRowWidth;
        // A divider goes at the new cursor x after every column except the last (nIndex ==
        // m_nTotalRow - 1), and only if both this call and CreateUI allowed lines.
        if (bLine && m_bLine && nIndex != m_nTotalRow - 1)
        {
            FUISprite spLine = FUI.SpriteWithId(m_rootNode, 14010, UIWidget.Pivot.Top, new FVector4(2, m_vSize.y, m_curWidth, 1));
        }

    }

    /// <summary>
    /// Places a caller-built widget at widgetpos exactly as given. The cursor only advances so that
    /// later columns and dividers line up, and the same reset and end-of-row rules as SetRow apply.
    /// </summary>
    public void SetWidget(int nIndex, int nRowWidth, FUIBase widget, Vector3 widgetpos, bool bLine = true)
    {
        if (nRowWidth == 0)
        {
            m_curWidth = 0;
        }

        if (nIndex == m_nTotalRow)
        {
            m_curWidth = 0;
            return;
        }
        
        widget.transform.localPosition = widgetpos;

        m_curWidth += nRowWidth;
        if (bLine && m_bLine && nIndex != m_nTotalRow - 1)
        {
            FUISprite spLine = FUI.SpriteWithId(m_rootNode, 14010, UIWidget.Pivot.Top, new FVector4(2, m_vSize.y, m_curWidth, 1));
        }
    }

    /// <summary>
    /// Has the handler shape FUITool.AddEvent expects; its arguments are ignored.
    /// </summary>
    public void Selected(System.Object obj, System.Object arg, System.Object isPress)
    {
        if (m_OnSelect != null)
            m_OnSelect(m_item, m_data);
    }
}


/// <summary>
/// Owns the frame around the list. Every member used after CreateUI dereferences the nodes that
/// CreateUI creates.
/// </summary>
public class GuildListView
{
    public delegate void OnSelectPage(GUILD_MAMAGE_PAGE nType);
    /// <summary>
    /// Column count of the header: five title labels and four dividers between them.
    /// </summary>
    private const int Row_Max = 5;
    
    // 根物体
    private GameObject m_parentNode = null;
    private GameObject m_rootNode = null;
    

    // bg
    private FUISprite m_spBg = null;
    // 标题行
    private FUISprite m_spTitleBg = null;

    private FUISprite m_spSelect = null;
    /// <summary>
    /// Set by OnSelectItem and cleared by ClearScrollGroup, which uses it to decide whether to
    /// rebuild the highlight.
    /// </summary>
    private bool bSelect = false;
    private FUIScrollGroup m_ItemScrollGroup = null;
    // 每一行的名字
    private string[] sTitleString = { "Guild_Manage_Mem_Item", "Guild_Manage_ReqMem_Item", "", "Guild_Manage_World_Item" };
    /// <summary>
    /// Rows are indexed by page value and columns by header column; these are the x positions of
    /// the five title labels.
    /// </summary>
    private int[,] nTitleLabelX = {{ 100, 228, 328, 462, 626 },
                                   { 100, 228, 328, 462, 626 },
                                   { 0, 0, 0, 0, 0 },
                                   { 60, 187, 317, 452, 624 }};
    /// <summary>
    /// Same page indexing; these are the x positions of the four vertical header dividers.
    /// </summary>
    private int[,] nRowLineX = {{176, 274, 377, 542},
                                {176, 274, 377, 542}, 
                                {0, 0, 0, 0},
                                {103, 268, 369, 536}};
    private FUILabel[] m_lbRowTitle = new FUILabel[Row_Max];
    private FUISprite[] m_lbRowline = new FUISprite[Row_Max - 1];

    FUISprite m_lbLongLine;

    public OnSelectPage m_funSelect = null;
    // page button
    protected FUIButton[] m_GuildPageButton = new FUIButton[4];

    //对象滚动区域大小
    private Vector4 m_scrollSzie = new Vector4(357, -240, 718, 484);
    //滚动区域相对于父视图的位置
    private Vector2 m_scrollPos = new Vector2(9, -59);


    /// <summary>
    /// Only stores the parent and callback; CreateUI builds the objects.
    /// </summary>
    public GuildListView(GameObject parent, OnSelectPage nFun)
    {
        m_parentNode = parent;
        m_funSelect = nFun;
    }
  
    public void CreateUI()
    {
        // With no parent nothing is built, and every field stays null.
        if (m_parentNode == null) return;

        m_rootNode = FUITool.AddEmptyObject(m_parentNode, "Guild_List_View");
        m_rootNode.transform.localPosition = new Vector3(-184, 252, m_rootNode.transform.localPosition.z);

        m_spBg = FUI.SpriteWithId(m_rootNode, 5004, UIWidget.Pivot.Top, new FVector4(718, 551, 0, 0));
        LUtil.UseVariable(m_spBg);

        m_spTitleBg = FUI.SpriteWithId(m_rootNode, 5010, UIWidget.Pivot.Top, new FVector4(701, 51, 8, -8));
        LUtil.UseVariable(m_spTitleBg);

        // Labels and dividers start unpositioned; SelectPage sets their text and x for each page.
        for (int i = 0; i < Row_Max; i++)
        {
            m_lbRowTitle[i] = new FUILabel(m_rootNode, "", 11111710,  new FVector2(0,-29), UIWidget.Pivot.TopLeft );
        }

        for (int i = 0; i < Row_Max - 1; i++)
        {
            m_lbRowline[i] = FUI.SpriteWithId(m_rootNode, 14010,  UIWidget.Pivot.Top, new FVector4(2, 50, 0 , -8));
        }

        m_lbLongLine = FUI.SpriteWithId(m_rootNode, 14010, UIWidget.Pivot.Top, new FVector4(700, 2, 8, -57));

        
        // page button
        m_GuildPageButton[0] = new FUIButton(m_rootNode, 6027, LSingleton<MCsv>.Instance.Str("guideTable1"), 11102315);                                       
        // Tabs are 148 wide and spaced 147 apart, at x 98, 245, 392 and 539.
        m_GuildPageButton[0].Pivot = UIWidget.Pivot.Top;
        m_GuildPageButton[0].BackSprite.transform.localScale = new Vector3(148, 58, 0.0f);
        m_GuildPageButton[0].transform.localPosition = new Vector3(98, 26, m_GuildPageButton[0].transform.localPosition.z);

        m_GuildPageButton[1] = new FUIButton(m_rootNode, 6027, LSingleton<MCsv>.Instance.Str("guideTable2"), 11102315);
        m_GuildPageButton[1].Pivot = UIWidget.Pivot.Top;
        m_GuildPageButton[1].BackSprite.transform.localScale = new Vector3(148, 58, 0.0f);
        m_GuildPageButton[1].transform.localPosition = new Vector3(245, 26, m_GuildPageButton[1].transform.localPosition.z);

        m_GuildPageButton[2] = new FUIButton(m_rootNode, 6027, LSingleton<MCsv>.Instance.Str("guideTable3"), 11102315);
        m_GuildPageButton[2].Pivot = UIWidget.Pivot.Top;
        m_GuildPageButton[2].BackSprite.transform.localScale = new Vector3(148, 58, 0.0f);
        m_GuildPageButton[2].transform.localPosition = new Vector3(392, 26, m_GuildPageButton[2].transform.localPosition.z);

        m_GuildPageButton[3] = new FUIButton(m_rootNode, 6027, LSingleton<MCsv>.Instance.Str("guideTable4"), 11102315);
        m_GuildPageButton[3].Pivot = UIWidget.Pivot.Top;
        m_GuildPageButton[3].BackSprite.transform.localScale = new Vector3(148, 58, 0.0f);
        m_GuildPageButton[3].transform.localPosition = new Vector3(539, 26, m_GuildPageButton[3].transform.localPosition.z);

        for (int i = 0; i < 4; i++)
        {
            if (m_GuildPageButton[i] != null)
            {
                // The tab index i is the event argument, which OnSelectPageEvevt casts to the page
                // enum, so tab order must match the page values.
                m_GuildPageButton[i].AddEvent(FEventType.OnClick, OnSelectPageEvevt, i);

                if (i == 1)
                {
                    // Only the second tab is mapped in CTip, for the guild_request tip type, at
                    // offset (50, 28).
                    LSingleton<CTip>.Instance.Map(new EN_TIP_TYPE[]{EN_TIP_TYPE.guild_request}, m_GuildPageButton[i], 50, 28);
                }
            }
        }

        // The caller adds rows to this group through GetScrollGroup.
        m_ItemScrollGroup = new FUIScrollGroup(m_rootNode, m_scrollPos, m_scrollSzie, new Vector2(0, 0));
        m_ItemScrollGroup.Pivot = UIWidget.Pivot.Top;
        m_ItemScrollGroup.DraggablePanel.dragEffect = UIDraggablePanel.DragEffect.MomentumAndSpring;

        // 选中
        m_spSelect = FUISprite.Create(m_ItemScrollGroup.GameObj, 10042);
        // The highlight starts hidden as a 701 by 70 child of the group; OnSelectItem shows and
        // binds it.
        m_spSelect.transform.localScale = new Vector3(701, 70, 1);
        m_spSelect.Active = false;
    }

    /// <summary>
    /// With MANAGE_PAGE_MEMBER, the second tab is shown and tabs 1 to 3 sit in slots 245, 392 and
    /// 539. With MANAGE_PAGE_REQUEST, the second tab is hidden and tabs 2 and 3 move one slot left,
    /// to 245 and 392, to close the gap. Any other value changes nothing.
    /// </summary>
    public void SetPageType(GUILD_MAMAGE_PAGE nType)
    {
        if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER)
        {
            m_GuildPageButton[1].Active = true;
            m_GuildPageButton[1].transform.localPosition = new Vector3(245, 26, m_GuildPageButton[0].transform.localPosition.z);
            m_GuildPageButton[2].transform.localPosition = new Vector3(392, 26, m_GuildPageButton[2].transform.localPosition.z);
            m_GuildPageButton[3].transform.localPosition = new Vector3(539, 26, m_GuildPageButton[3].transform.localPosition.z);
        }
        else if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST)
        {
            m_GuildPageButton[1].Active = false;
            m_GuildPageButton[2].transform.localPosition = new Vector3(245, 26, m_GuildPageButton[2].transform.localPosition.z);
            m_GuildPageButton[3].transform.localPosition = new Vector3(392, 26, m_GuildPageButton[3].transform.localPosition.z);
        }
    }

    public void SelectPage(GUILD_MAMAGE_PAGE nType)
    {
        // Rejects values past the end of the title table, which also bounds the rows read from the
        // two position tables.
        if ((int)nType >= sTitleString.Length)
        {
            LUtil.Log("SelectPage error");
            return;
        }

        // 按键选择

        for (int i = 0; i < 4; i++)
        {
            if (m_GuildPageButton[i] == null) continue;

            // 选中
            if (i == (int)nType)
            {
                // The tab whose index equals the page value gets sprite 3021, and the rest go back
                // to 6027, the sprite they were created with.
                m_GuildPageButton[i].BackSprite.IconId = 3021;
                // 不选中
            }
            else
            {
                m_GuildPageButton[i].BackSprite.IconId = 6027;
            }
        }

        // 字符串

        if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_QUIT_GUILD)
        {
            // This page has no header, so all title labels, dividers and the long line are hidden.
            for (int i = 0; i < 5; i++)
            {
                m_lbRowTitle[i].Active = false;
                if (i < 4)
                {
                    m_lbRowline[i].Active = false;
                }
            }
            m_lbLongLine.Active = false;
        }
        else
        {


            // The split must give at least five parts, because strTitle[i] is read for i up to 4.
            string[] strTitle = LSingleton<MCsv>.Instance.Str(sTitleString[(int)nType]).Split('/');
            for (int i = 0; i < 5; i++)
            {
                m_lbRowTitle[i].Active = true;
                m_lbRowTitle[i].text = strTitle[i];
                // Only x comes from the table; y and z keep the values set when the label was
                // created.
                m_lbRowTitle[i].transform.localPosition = new Vector3(nTitleLabelX[(int)nType, i], m_lbRowTitle[i].transform.localPosition.y, m_lbRowTitle[i].transform.localPosition.z);
                if (i < 4)
                {
                    m_lbRowline[i].Active = true;
                    m_lbRowline[i].transform.localPosition = new Vector3(nRowLineX[(int)nType, i], m_lbRowline[i].transform.localPosition.y, m_lbRowline[i].transform.localPosition.z);
                }
            }

            
            m_lbLongLine.Active = true;
        }
    }

    /// <summary>
    /// arg is the tab index registered in CreateUI.
    /// </summary>
    void OnSelectPageEvevt(System.Object obj, System.Object arg, System.Object isPress)
    {
        if (m_funSelect != null)
            m_funSelect((GUILD_MAMAGE_PAGE)arg);
    }

    public FUIScrollGroup GetScrollGroup()
    {
        return m_ItemScrollGroup;
    }

    /// <summary>
    /// Clears the group's rows. When OnSelectItem had bound a highlight, a new hidden one is
    /// created in the group and the flag is reset, matching the state CreateUI leaves.
    /// </summary>
    public void ClearScrollGroup()
    {
        m_ItemScrollGroup.Clear();
        if (bSelect)
        {
            m_spSelect = FUISprite.Create(m_ItemScrollGroup.GameObj, 10042);
            m_spSelect.transform.localScale = new Vector3(701, 70, 1);
            m_spSelect.Active = false;
            bSelect = false;
        }
    }

    /// <summary>
    /// Shows the highlight and passes it with item to the group's Bind. Calls made before CreateUI
    /// return without effect.
    /// </summary>
    public void OnSelectItem(string item)
    {
        if (m_ItemScrollGroup == null)
        {
            return;
        }
        if (m_spSelect.Active == false)
        {
            m_spSelect.Active = true;
        }
        m_ItemScrollGroup.Bind(m_spSelect, item);
        bSelect = true;
    }

    /// <summary>
    /// Turns a screen position into coordinates centred on the UI, then keeps a popup of size rang
    /// inside the list. The viewport point (0 to 1) is scaled by the UI size and shifted by half:
    /// with a 1280 by 720 UI, viewport (0.75, 0.5) gives (960, 360) and then (320, 0).
    /// </summary>
    public Vector3 ConvetPosInView(Vector3 vMousePos, Vector2 rang)
    {
        Vector3 vWinScar = FUITool.GetScreenScal();
        vMousePos = FUITool.UICamera.camera.ScreenToViewportPoint( vMousePos);
        
        Debug.Log(vMousePos);
        vMousePos.x = vMousePos.x * vWinScar.x;
        vMousePos.y = vMousePos.y * vWinScar.y;
        vMousePos.x = vMousePos.x - vWinScar.x / 2.0f;
        vMousePos.y = vMousePos.y - vWinScar.y / 2.0f;


        // If the popup's right edge passes root x + scroll x + width (-184 + 9 + 718 = 543 with
        // the CreateUI values), x is pulled left by rang.x from an edge computed with the scroll
        // group's actual x.
        if ((vMousePos.x + rang.x) > (m_rootNode.transform.localPosition.x + m_scrollPos.x + m_scrollSzie.z))
        {
            vMousePos.x = ( m_rootNode.transform.localPosition.x + m_ItemScrollGroup.transform.localPosition.x+ m_scrollSzie.z) - rang.x;
        }

        // If the popup would reach below root y + scroll y - height, it is moved up by rang.y
        // instead.
        if ((vMousePos.y - rang.y )< (m_rootNode.transform.localPosition.y + m_scrollPos.y - m_scrollSzie.w))
        {
            vMousePos.y = vMousePos.y + rang.y;
        }
      
        return vMousePos;
    }

}
