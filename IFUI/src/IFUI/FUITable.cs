/*
 * Builds a grid of cell objects under a new child GameObject and lays them out so each column is
 * as wide as its widest cell and each row as tall as its tallest, with padding between them.
 * CreateCell makes the cells and keeps their transforms and pivots in two parallel lists; the
 * pivot setters edit the second list, and Reposition reads both. Reposition computes every cell
 * position, records the overall size in LocalScale, then lets an enclosing draggable panel or
 * panel keep the content in bounds. Pivot uses that recorded size, so it is meaningful only after
 * a Reposition with cells.
 */
using UnityEngine;
using IFUI;

namespace IFUI
{
    public class FUITable
    {
        private GameObject gameObj;
        private Vector2 padding;
        /// <summary>
        /// Cells per row. At 0 there is no wrapping, so every cell goes in a single horizontal row.
        /// </summary>
        private int columns;
        private Direction direction;
        private bool sorted;
        private bool hideInactive;
        private bool keepWithinPanel;
        private UIPanel mPanel;
        private UIDraggablePanel mDrag;
        /// <summary>
        /// Overall table size written by RepositionVariableSize; it stays at its default zero until
        /// a layout runs with at least one cell.
        /// </summary>
        private Vector3 m_localScal;
        
        private UIWidget.Pivot m_pivot;
        public UIWidget.Pivot Pivot
        {
            set
            {
                m_pivot = value;
                if (gameObj == null)
                    return;
                // Moves the table's own object by FUIBase.PivotOffset of the pivot and the last
                // measured size, replacing any earlier local position.
                gameObj.transform.localPosition = FUIBase.PivotOffset(m_pivot, m_localScal);
            }
            get
            {
                return m_pivot;
            }
        }

        public Vector3 LocalScale
        {
            get
            {
                return m_localScal;
            }
        }

        /// <summary>
        /// Adds to the cell's current local position, and indexes out of range are ignored. The
        /// next Reposition overwrites the cell's x and y, so call this after it.
        /// </summary>
        public void SetCellOffset(int index, Vector3 offset)
        {
            if (mChildren.Count > index && index >= 0)
            {
                mChildren[index].localPosition += offset;
            }
        }

        /// <summary>
        /// Only records the pivot; it takes effect at the next Reposition.
        /// </summary>
        public void SetCellPivot(int index, UIWidget.Pivot pivot)
        {
            if (mChildrenPivot.Count > index && index >= 0)
            {
                mChildrenPivot[index] = pivot;
            }
        }

        public void SetRowCellPivot(int row , UIWidget.Pivot pivot)
        {
            if(row < 0)
                return;
            // Cells are stored row by row, so with columns 3, row 2 covers indexes 6 to 8,
            // stopping early at the end of the list. With columns 0 the loop runs no times.
            int start = row * columns;
            for(int i = start ; i < start + columns ; ++i)
            {
                if (mChildrenPivot.Count > i)
                {
                    mChildrenPivot[i] = pivot;
                }
                else
                {
                    return;
                }
            }
        }

        public void SetColCellPivot(int col , UIWidget.Pivot pivot)
        {
            if(col < 0)
                return;
            // Stepping by columns visits col, col + columns, and so on; e.g. columns 3 and col 1
            // touch 1, 4, 7. With columns 0 the step equals the count, so only index col is set.
            int step = columns > 0 ? columns : mChildrenPivot.Count;
            for (int i = col ; i < mChildrenPivot.Count ; i += step)
            {
                mChildrenPivot[i] = pivot;
            }
        }

        public GameObject CreateCell
        {
            get
            {
                // Names the object by the current count (cell_0, cell_1, ...) and appends its
                // transform and a TopLeft pivot together, so both lists keep the same length and
                // indexes.
                GameObject cell = FUITool.AddEmptyObject(gameObj , "cell_" + mChildren.Count);
                mChildren.Add(cell.transform);
                mChildrenPivot.Add(UIWidget.Pivot.TopLeft);
                return cell;
            }
        }

        public GameObject GameObj
        {
            get
            {
                return gameObj;
            }
        }

        public FUITable(GameObject parent, string tableName, Vector2 Padding, int Columns = 0,
            Direction mDirection = Direction.Down, bool Sorted = false, bool HideInactive = true, bool KeepWithinPanel = false)
        {
            gameObj = FUITool.AddEmptyObject(parent, tableName);
            padding = Padding;
            columns = Columns;
            direction = mDirection;
            sorted = Sorted;
            hideInactive = HideInactive;
            keepWithinPanel = KeepWithinPanel;
            //find parent panel
            if (keepWithinPanel)
            {
                // The panels are looked up only here and only when keepWithinPanel is set;
                // otherwise both stay null and Reposition skips the bounds step.
                mPanel = NGUITools.FindInParents<UIPanel>(gameObj);
                mDrag = NGUITools.FindInParents<UIDraggablePanel>(gameObj);
            }
            // No cells exist yet, so only the panel bounds step can act. The list field
            // initializers have already run before this body.
            Reposition();
        }

        public Vector3 LocalPosition
        {
            get
            {
                if (gameObj != null)
                    return gameObj.transform.localPosition;
                else
                    return Vector3.zero;
            }
            set
            {
                // Adds the value to the current position instead of replacing it, so the value
                // acts as an offset; the getter returns zero when no object exists.
                if (gameObj != null)
                    gameObj.transform.localPosition += value;
            }
        }

        /// <summary>
        /// Parallel to mChildrenPivot: entry i of each list belongs to the same cell.
        /// </summary>
        private System.Collections.Generic.List<Transform> mChildren = new System.Collections.Generic.List<Transform>();
        private System.Collections.Generic.List<UIWidget.Pivot> mChildrenPivot = new System.Collections.Generic.List<UIWidget.Pivot>();

        public void Reposition()
        {
            if (gameObj == null) return;
            Transform myTrans = gameObj.transform;
            // Reads mChildren directly rather than the children property, so only cells made with
            // CreateCell are laid out.
            if (mChildren.Count > 0)
                RepositionVariableSize(mChildren);
            // A draggable panel takes priority: its scrollbars are refreshed and its content
            // pulled back inside. Only without one is the plain panel asked to constrain the
            // table.
            if (mDrag != null)
            {
                mDrag.UpdateScrollbars(true);
                mDrag.RestrictWithinBounds(true);
            }
            else if (mPanel != null)
            {
                mPanel.ConstrainTargetToBounds(myTrans, true);
            }
        }

        public static int SortByName(Transform a, Transform b) { return string.Compare(a.name, b.name); }

        public System.Collections.Generic.List<Transform> children
        {
            get
            {
                if (gameObj == null) return null;

                // Fills the list from the transform's current children only while it is empty,
                // keeping only active ones when hideInactive is set and sorting by name when
                // sorted is set; after that it returns the same list unchanged.
                if (mChildren.Count == 0)
                {
                    Transform myTrans = gameObj.transform;
                    mChildren.Clear();
                    for (int i = 0; i < myTrans.childCount; ++i)
                    {
                        Transform child = myTrans.GetChild(i);
                        if (child && child.gameObject && (!hideInactive || NGUITools.GetActive(child.gameObject))) mChildren.Add(child);
                    }
                    if (sorted) mChildren.Sort(SortByName);
                }
                return mChildren;
            }
        }


        void RepositionVariableSize(System.Collections.Generic.List<Transform> children)
        {
            float width = 0f;
            float height = 0f;

            // cols here counts grid rows and rows counts columns; 5 cells with columns 2 give cols
            // 5/2 + 1 = 3 and rows 2. With columns 0 there is one row of children.Count entries.
            int cols = columns > 0 ? (children.Count) / columns + 1 : 1;
            int rows = (columns > 0) ? columns : children.Count;

            Bounds[,] bounds = new Bounds[cols, rows];
            Bounds[] boundsRows = new Bounds[rows];
            Bounds[] boundsCols = new Bounds[cols];

            int x = 0;
            int y = 0;
            int i = 0;
            int imax = children.Count;

            for (; i < imax; ++i)
            {				
                Transform t = children[i];
                // Each cell's widget bounds are scaled by its local scale, so a cell with a larger
                // scale claims more room.
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
                Vector3 scale = t.localScale;
                b.min = Vector3.Scale(b.min, scale);
                b.max = Vector3.Scale(b.max, scale);
                bounds[y, x] = b;
                // boundsRows is indexed by column x, so each entry grows to the widest cell in
                // that column; boundsCols is indexed by row y and grows to the tallest cell in
                // that row.
                boundsRows[x].Encapsulate(b);
                boundsCols[y].Encapsulate(b);

                if (++x >= columns && columns > 0)
                {
                    x = 0;
                    ++y;
                }
            }

            // Starting at minus one padding makes n columns sum to n widths plus n - 1 gaps;
            // widths 100 and 50 with padding 10 give -10 + 110 + 60 = 160. The clamps keep an
            // empty grid at 0.
            float sizex = -padding.x;
            float sizey = -padding.y;
            // If the loop wrapped at least once, every column is in use; otherwise only the x
            // cells of the single row are.
            int maxx = ((y > 0) ? columns : x);
            for (i = 0; i < maxx; i++)
            {
                sizex += boundsRows[i].size.x + padding.x;
            }
            sizex = sizex < 0 ? 0 : sizex;
            // Counts a partly filled last row: 5 cells in 2 columns end with y 2 and x 1, so 3
            // rows are summed, while 4 cells end with y 2 and x 0 and sum 2.
            for (i = 0; i < ((x > 0) ? y + 1 : y); i++)
            {
                sizey += boundsCols[i].size.y + padding.y;
            }
            sizey = sizey < 0 ? 0 : sizey;

            x = 0;
            y = 0;
            i = 0;
            imax = children.Count;
            Vector3 pos;
            for (; i < imax; ++i)
            {                
                Transform trans = children[i];
                Bounds b = bounds[y, x];
                Bounds rSize = boundsRows[x];
                Bounds vSize = boundsCols[y];
                pos = trans.localPosition;
                {
                    // Starts from the running width across the row, shifted by half the total
                    // width so the grid spans -sizex/2 to +sizex/2 around the table origin. It
                    // then cancels the cell's own bounds center and adds the cell's offset from
                    // its column's left bound.
                    pos.x = width + b.extents.x - sizex * 0.5f - b.center.x;
                    pos.x += b.min.x - rSize.min.x;

                    pos.y = -height - b.extents.y + sizey * 0.5f - b.center.y;
                    // Adds half the difference between cell height and row height, which is
                    // negative for a cell shorter than its row and so moves it down.
                    pos.y += ((b.max.y - b.min.y) - (vSize.max.y - vSize.min.y)) * 0.5f;
                }
                width += rSize.max.x - rSize.min.x + padding.x;
                // Slack between the slot (column width, row height) and the cell;
                // FUIBase.PivotOffset turns it into a shift according to the cell's pivot, placing
                // the cell within its slot.
                Vector3 postOffset = new Vector3(rSize.size.x - b.size.x, vSize.size.y - b.size.y, 0);
                trans.localPosition = pos - FUIBase.PivotOffset(mChildrenPivot[i], postOffset);

                // Next element! (Cuts off on the right)
                if (++x >= columns && columns > 0)
                {
                    x = 0;
                    ++y;
                    width = 0f;
                    height += vSize.size.y + padding.y;
                }
            }
            
            // Outer padding is added on both sides, so sizex 160 with padding 10 gives a width of
            // 180.
            m_localScal = new Vector3(sizex + 2 * padding.x , sizey + 2 * padding.y , 0);
        }
    }
}
