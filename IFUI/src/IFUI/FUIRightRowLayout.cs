/*
 * Arranges FUIBase widgets in rows that fill from right to left under one empty container object.
 * A row wraps when it reaches a column count or a maximum width, and labels can optionally be
 * split across rows. Add<T> decides whether an item starts a new row and, for splittable labels,
 * breaks them into pieces. The private Add then places each piece on the current row object, using
 * the shared cursor nextPos, the tallest row height lastRowMaxY and the row item count. Rows stack
 * downward or upward by direction. Placing items never moves the container: setting Pivot or
 * calling GetAnchor afterwards measures the finished bounds to position it or its anchors.
 */
using System;
using UnityEngine;

namespace IFUI
{
    public class FUIRightRowLayout : FUIBase
    {
        /// <summary>
        /// X is the gap between neighbours in a row; y is the gap between rows.
        /// </summary>
        private Vector2 mPadding;
        /// <summary>
        /// Zero or less means rows have no column limit.
        /// </summary>
        private int mColumns;
        /// <summary>
        /// Zero or less turns off both width wrapping and label splitting.
        /// </summary>
        private float mMaxWidth;
        private Direction mDirection;
        /// <summary>
        /// Applies only when Add is called with T being exactly FUILabel, because the check
        /// compares typeof(T) rather than the runtime type.
        /// </summary>
        private bool mSubLabel;
        /// <summary>
        /// Container of the current row; it stays null until the first Add, which forces the first
        /// item to open a row.
        /// </summary>
        private GameObject lineGameobj;

        /// <summary>
        /// Measures NGUI widget bounds under the container relative to itself and scales them by
        /// its local scale. It caches and returns width and height with z 1; for example, bounds
        /// (-120,-40)..(0,0) at scale one give (120,40,1).
        /// </summary>
        public override Vector3 LocalScal
        {
            get
            {
                Bounds localBounds = NGUIMath.CalculateRelativeWidgetBounds(gameObj.transform);
                Vector3 scale = gameObj.transform.localScale;
                localBounds.min = Vector3.Scale(localBounds.min, scale);
                localBounds.max = Vector3.Scale(localBounds.max, scale);
                localScal = new Vector3(localBounds.max.x - localBounds.min.x, localBounds.max.y - localBounds.min.y, 1f);
                return localScal;
            }
        }

        public override UIWidget.Pivot Pivot
        {
            // Overwrites the container's local position, including the one given to the
            // constructor, with an offset from the current size. Items fill leftward from x 0, so
            // content spans x from -width to 0. For example, Down with size (120,40) and Bottom
            // gives (60,40,0).
            set
            {
                if (gameObj == null)
                {
                    return;
                }
                pivot = value;
                // Remeasures first, so offsets reflect every item added so far.
                localScal = LocalScal;
                if (mDirection == Direction.Down)
                {
                    switch (pivot)
                    {
                        case UIWidget.Pivot.Bottom:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, localScal.y, 0);
                            break;
                        case UIWidget.Pivot.BottomLeft:
                            gameObj.transform.localPosition = new Vector3(localScal.x, localScal.y, 0);
                            break;
                        case UIWidget.Pivot.BottomRight:
                            gameObj.transform.localPosition = new Vector3(0, localScal.y, 0);
                            break;
                        case UIWidget.Pivot.TopLeft:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, localScal.y / 2, 0);

                            break;
                        case UIWidget.Pivot.Center:
                            gameObj.transform.localPosition = new Vector3(localScal.x, localScal.y / 2, 0);
                            break;
                        case UIWidget.Pivot.Right:
                            gameObj.transform.localPosition = new Vector3(0, localScal.y / 2, 0);
                            break;
                        case UIWidget.Pivot.TopRight:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, 0, 0);
                            break;
                        case UIWidget.Pivot.Top:
                            gameObj.transform.localPosition = new Vector3(localScal.x, 0, 0);
                            break;
                        case UIWidget.Pivot.Left:
                            gameObj.transform.localPosition = Vector3.zero;
                            break;
                    }
                }
                else
                {
                    // In the upward layout rows grow above y 0, so the y offsets here are negative
                    // or zero.
                    switch (pivot)
                    {
                        case UIWidget.Pivot.Bottom:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, 0, 0);
                            break;
                        case UIWidget.Pivot.BottomLeft:
                            gameObj.transform.localPosition = new Vector3(localScal.x, 0, 0);
                            break;
                        case UIWidget.Pivot.BottomRight:
                            gameObj.transform.localPosition = Vector3.zero;
                            break;
                        case UIWidget.Pivot.TopLeft:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, -localScal.y / 2, 0);

                            break;
                        case UIWidget.Pivot.Center:
                            gameObj.transform.localPosition = new Vector3(localScal.x, -localScal.y / 2, 0);
                            break;
                        case UIWidget.Pivot.Right:
                            gameObj.transform.localPosition = new Vector3(0, -localScal.y / 2, 0);
                            break;
                        case UIWidget.Pivot.TopRight:
                            gameObj.transform.localPosition = new Vector3(localScal.x / 2, -localScal.y, 0);
                            break;
                        case UIWidget.Pivot.Top:
                            gameObj.transform.localPosition = new Vector3(localScal.x, -localScal.y, 0);
                            break;
                        case UIWidget.Pivot.Left:
                            gameObj.transform.localPosition = new Vector3(0, -localScal.y, 0);
                            break;
                    }
                }


            }

            get
            {

                return pivot;
            }
        }

        /// <summary>
        /// Lazily creates one named empty child per case and repositions it on every call from the
        /// current size, so call again after adding items. Each offset is the negative of the Pivot
        /// setter's offset for the same case; for example, Down Bottom gives (-w/2,-h) against the
        /// setter's (w/2,h).
        /// </summary>
        public override GameObject GetAnchor(UIWidget.Pivot p)
        {
            localScal = LocalScal;
            if (mDirection == Direction.Down)
            {
                switch (p)
                {
                    case UIWidget.Pivot.Bottom:
                        if (Bottom == null)
                            Bottom = FUITool.AddEmptyObject(gameObj, "Bottom");
                        Bottom.transform.localPosition = new Vector3(-localScal.x / 2, -localScal.y, 0);
                        return Bottom;
                    case UIWidget.Pivot.BottomLeft:
                        if (BottomLeft == null)
                            BottomLeft = FUITool.AddEmptyObject(gameObj, "BottomLeft");
                        BottomLeft.transform.localPosition = new Vector3(-localScal.x, -localScal.y, 0);
                        return BottomLeft;
                    case UIWidget.Pivot.BottomRight:
                        if (BottomRight == null)
                            BottomRight = FUITool.AddEmptyObject(gameObj, "BottomRight");
                        BottomRight.transform.localPosition = new Vector3(0, -localScal.y, 0);
                        return BottomRight;
                    case UIWidget.Pivot.TopLeft:
                        if (Center == null)
                            Center = FUITool.AddEmptyObject(gameObj, "Center");
                        Center.transform.localPosition = new Vector3(-localScal.x / 2, -localScal.y / 2, 0);
                        return Center;
                    case UIWidget.Pivot.Center:
                        if (Left == null)
                            Left = FUITool.AddEmptyObject(gameObj, "Left");
                        Left.transform.localPosition = new Vector3(-localScal.x, -localScal.y / 2, 0);
                        return Left;
                    case UIWidget.Pivot.Right:
                        if (Right == null)
                            Right = FUITool.AddEmptyObject(gameObj, "Right");
                        Right.transform.localPosition = new Vector3(0, -localScal.y / 2, 0);
                        return Right;
                    case UIWidget.Pivot.TopRight:
                        if (Top == null)
                            Top = FUITool.AddEmptyObject(gameObj, "Top");
                        Top.transform.localPosition = new Vector3(-localScal.x / 2, 0, 0);
                        return Top;
                    case UIWidget.Pivot.Top:
                        if (TopLeft == null)
                            TopLeft = FUITool.AddEmptyObject(gameObj, "TopLeft");
                        TopLeft.transform.localPosition = new Vector3(-localScal.x, 0, 0);
                        return TopLeft;
                    case UIWidget.Pivot.Left:
                        if (TopRight == null)
                            TopRight = FUITool.AddEmptyObject(gameObj, "TopRight");
                        TopRight.transform.localPosition = Vector3.zero;
                        return TopRight;
                }
            }
            else
            {
                switch (p)
                {
                    case UIWidget.Pivot.Bottom:
                        if (Bottom == null)
                            Bottom = FUITool.AddEmptyObject(gameObj, "Bottom");
                        Bottom.transform.localPosition = new Vector3(-localScal.x / 2, 0, 0);
                        return Bottom;
                    case UIWidget.Pivot.BottomLeft:
                        if (BottomLeft == null)
                            BottomLeft = FUITool.AddEmptyObject(gameObj, "BottomLeft");
                        BottomLeft.transform.localPosition = new Vector3(-localScal.x, 0, 0);
                        return BottomLeft;
                    case UIWidget.Pivot.BottomRight:
                        if (BottomRight == null)
                            BottomRight = FUITool.AddEmptyObject(gameObj, "BottomRight");
                        BottomRight.transform.localPosition = Vector3.zero;
                        return BottomRight;
                    case UIWidget.Pivot.TopLeft:
                        if (Center == null)
                            Center = FUITool.AddEmptyObject(gameObj, "Center");
                        Center.transform.localPosition = new Vector3(-localScal.x / 2, localScal.y / 2, 0);
                        return Center;
                    case UIWidget.Pivot.Center:
                        if (Left == null)
                            Left = FUITool.AddEmptyObject(gameObj, "Left");
                        Left.transform.localPosition = new Vector3(-localScal.x, localScal.y / 2, 0);
                        return Left;
                    case UIWidget.Pivot.Right:
                        if (Right == null)
                            Right = FUITool.AddEmptyObject(gameObj, "Right");
                        Right.transform.localPosition = new Vector3(0, localScal.y / 2, 0);
                        return Right;
                    case UIWidget.Pivot.TopRight:
                        if (Top == null)
                            Top = FUITool.AddEmptyObject(gameObj, "Top");
                        Top.transform.localPosition = new Vector3(-localScal.x / 2, localScal.y, 0);
                        return Top;
                    case UIWidget.Pivot.Top:
                        if (TopLeft == null)
                            TopLeft = FUITool.AddEmptyObject(gameObj, "TopLeft");
                        TopLeft.transform.localPosition = new Vector3(-localScal.x, localScal.y, 0);
                        return TopLeft;
                    case UIWidget.Pivot.Left:
                        if (TopRight == null)
                            TopRight = FUITool.AddEmptyObject(gameObj, "TopRight");
                        TopRight.transform.localPosition = new Vector3(0, localScal.y, 0);
                        return TopRight;
                }
            }

            // Reached only for values outside the nine pivots listed above.
            return null;
        }

        /// <summary>
        /// X is where the next item's right side goes, starting at 0 and decreasing; y is the
        /// vertical center of the current row.
        /// </summary>
        private Vector3 nextPos = new Vector3(0, 0, 0);

        /// <summary>
        /// Height of the tallest item on the current row; it drives row-center moves and the gap to
        /// the next row.
        /// </summary>
        private float lastRowMaxY = 0;

        /// <summary>
        /// Items on the current row; a new row sets it to 0 and the placement then raises it to 1.
        /// </summary>
        private int count = 0;

        /// <summary>
        /// The default pivot is written to the field, not through the setter, so the container
        /// stays at Pos until Pivot is set. localScal stays one until measured.
        /// </summary>
        public FUIRightRowLayout(GameObject parent, string layoutName, Vector3 Pos, Vector2 padding, Direction direction = Direction.Up, bool subLabel = false, int columns = 0, float maxWidth = 0)
            : base()
        {
            gameObj = FUITool.AddEmptyObject(parent, layoutName);
            gameObj.transform.localPosition = Pos;

            mPadding = padding;
            mColumns = columns;
            mMaxWidth = maxWidth;
            mSubLabel = subLabel;
            mDirection = direction;
            if (mDirection == Direction.Down)
            {
                pivot = UIWidget.Pivot.Top;
            }
            else
                pivot = UIWidget.Pivot.BottomLeft;
            localScal = Vector3.one;
        }


        public void Add<T>(T obj) where T : FUIBase
        {
            // Adds nothing when the container or the item has no GameObject.
            if (gameObj == null || obj.GameObj == null)
            {
                return;
            }
            bool isNextLine = false;
            if (lineGameobj == null)
            {
                isNextLine = true;
            }
            // With mColumns 3, the fourth item on a row starts a new one.
            if (mColumns > 0)
            {
                if (count >= mColumns)
                {
                    isNextLine = true;
                }
            }

            if (mMaxWidth > 0)
            {
                // Used width is -nextPos.x, and padding is counted even on an empty row. For
                // example, maxWidth 100, nextPos.x -60, padding 5 and item width 50 give 115 >
                // 100, so the width check triggers.
                if (-nextPos.x + mPadding.x + obj.LocalScal.x > mMaxWidth)
                {
                    if (mSubLabel && typeof(T) == typeof(FUILabel))
                    {
                        // If less than twice the label's LabelScal.x remains, the whole label
                        // wraps instead of being split.
                        if (mMaxWidth - (-nextPos.x + mPadding.x) < (obj as FUILabel).LabelScal.x * 2)
                        {
                            isNextLine = true;
                        }
                        else
                        {

                            // SubLabel gets the remaining row width, and its return value is
                            // treated as the overflow. The original label is placed with the wrap
                            // flag computed so far, so it still opens a row when it is the first
                            // item or the column limit was hit.
                            FUILabel subObj = (obj as FUILabel).SubLabel(mMaxWidth - (-nextPos.x + mPadding.x));
                            Add(isNextLine, obj);
                            if (subObj != null)
                            {
                                FUILabel labelBefor = subObj;
                                FUILabel labelAfter = subObj;
                                // Each overflow wider than mMaxWidth is split again at mMaxWidth
                                // and goes on its own row. The last piece gets a row only if its
                                // text is non-empty, and the return skips the final Add below.
                                while (true)
                                {
                                    if (labelBefor == null)
                                        return;
                                    if (labelBefor.LocalScal.x > mMaxWidth)
                                    {
                                        labelAfter = labelBefor.SubLabel(mMaxWidth);
                                        Add(true, labelBefor);
                                        labelBefor = labelAfter;
                                    }
                                    else
                                    {
                                        if (!String.IsNullOrEmpty(labelBefor.text))
                                        {
                                            Add(true, labelBefor);
                                        }
                                        return;
                                    }
                                }


                            }


                            return;
                        }


                    }
                    else
                    {
                        // A non-splittable item wraps only if the row already holds items, so an
                        // oversized item on an empty row stays there rather than leaving that row
                        // empty.
                        if (count > 0)
                            isNextLine = true;
                    }
                }
            }



            Add(isNextLine, obj);
        }



        /// <summary>
        /// Places one child on the current or a new row and advances the cursor; both direction
        /// branches are the same apart from the sign of y moves.
        /// </summary>
        private void Add(bool isNextLine, FUIBase child)
        {
            if (mDirection == Direction.Down)
            {
                if (isNextLine)
                {
                    // Steps from the previous row's center past its half height and the row gap,
                    // then by half the new child's height to the new center. With padding.y 6,
                    // rows of height 20 then 30 have centers -10 and -10-6-10-15 = -41.
                    if (lineGameobj != null)
                    {
                        nextPos.y -= mPadding.y;
                        nextPos.y -= lastRowMaxY / 2;

                    }
                    nextPos.y -= child.LocalScal.y / 2;
                    nextPos.x = 0;
                    // Each row is a new empty child of the container placed at the row center, and
                    // children sit at y 0 inside it.
                    lineGameobj = FUITool.AddEmptyObject(gameObj, "LineGameObject");
                    lineGameobj.transform.localPosition = nextPos;
                    count = 0;
                    lastRowMaxY = child.LocalScal.y;
                }
                else
                {
                    // A taller item moves the row center by half the growth, keeping the edge
                    // facing the previous rows fixed. For example, center -10 with height 20
                    // becomes -15 for a 30-high item, and the top stays at 0.
                    if (child.LocalScal.y > lastRowMaxY)
                    {
                        nextPos.y -= (child.LocalScal.y - lastRowMaxY) / 2;
                        lineGameobj.transform.localPosition = new Vector3(0, nextPos.y, 0);
                        lastRowMaxY = child.LocalScal.y;
                    }
                    // Padding goes only between items, never before the first one in a row.
                    if (count > 0)
                    {
                        nextPos.x -= mPadding.x;
                    }

                }

                child.Parent = lineGameobj;
                child.Pivot = UIWidget.Pivot.Right;
                // The child takes Pivot Right at x = nextPos.x and keeps its own z. The cursor
                // then moves left by its width, so neighbours sit mPadding.x apart.
                child.LocalPosition = new Vector3(nextPos.x, 0, child.LocalPosition.z);


                nextPos.x -= child.LocalScal.x;
            }
            else
            {
                if (isNextLine)
                {
                    // Mirror of the downward case: rows stack toward positive y.
                    if (lineGameobj != null)
                    {
                        nextPos.y += mPadding.y;
                        nextPos.y += lastRowMaxY / 2;

                    }
                    nextPos.y += child.LocalScal.y / 2;
                    nextPos.x = 0;
                    lineGameobj = FUITool.AddEmptyObject(gameObj, "LineGameObject");
                    lineGameobj.transform.localPosition = nextPos;
                    count = 0;
                    lastRowMaxY = child.LocalScal.y;
                }
                else
                {
                    if (child.LocalScal.y > lastRowMaxY)
                    {
                        // Moves the row center up by half the growth, keeping the bottom edge
                        // fixed.
                        nextPos.y += (child.LocalScal.y - lastRowMaxY) / 2;
                        lineGameobj.transform.localPosition = new Vector3(0, nextPos.y, 0);
                        lastRowMaxY = child.LocalScal.y;
                    }
                    if (count > 0)
                    {
                        nextPos.x -= mPadding.x;
                    }

                }

                child.Parent = lineGameobj;
                child.Pivot = UIWidget.Pivot.Right;
                child.LocalPosition = new Vector3(nextPos.x, 0, child.LocalPosition.z);


                nextPos.x -= child.LocalScal.x;
            }
            // Counted for both directions, so mColumns compares against this value.
            count++;
        }
        

    }
}
