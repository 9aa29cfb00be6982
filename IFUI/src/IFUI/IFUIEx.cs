using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Item buttons: an item's icon in the standard frame (sprite 14502) with its count. ItemIcon gives an
    /// item's icon id, ItemClick (when set) is called with (item id, back window, back argument) on a click.
    /// </summary>
    public class IFUIEx
    {
        public const int ItemFrameID = 14502;

        public delegate int ItemIconHandle(uint itemID);
        public delegate void ItemClickHandle(uint itemID, FUIManage backUi, object backArg);

        public static ItemIconHandle ItemIcon;
        public static ItemClickHandle ItemClick;

        public static FUIButton ButtonItem(uint itemID, GameObject parent, Vector2 pos, float scale = 1f, int count = -1,
            bool showTips = true, int fontID = 10102315, FUIManage backUi = null, object backArg = null)
        {
            int icon = ItemIcon != null ? ItemIcon(itemID) : (int)itemID;
            FUIButton btn = new FUIButton(parent, icon, ItemFrameID, count >= 0 ? count.ToString() : "", fontID);
            btn.Name = itemID.ToString();
            Vector3 s = btn.LocalScal;
            btn.Label.Pivot = UIWidget.Pivot.BottomRight;
            btn.Label.SetVector2Pos(s.x / 2 - 4, -s.y / 2 + 4);
            btn.transform.localScale = new Vector3(scale, scale, 1f);
            btn.SetVector2Pos(pos.x, pos.y);
            if (showTips)
            {
                object[] args = new object[] { itemID, backUi, backArg };
                btn.AddEvent(FEventType.OnClick, OnItemClick, args);
            }
            return btn;
        }

        /// <summary>The same button for an Item table row.</summary>
        public static FUIButton ButtonItem(ECsvItem item, GameObject parent, Vector2 pos, float scale = 1f, int count = -1)
        {
            return ButtonItem(item.id, parent, pos, scale, count);
        }

        private static void OnItemClick(object receiveObj, object arguments, object backArg)
        {
            object[] args = (object[])arguments;
            if (ItemClick != null)
                ItemClick((uint)args[0], (FUIManage)args[1], args[2]);
        }
    }
}
