/*
 * Builds kit elements in one call and places them from an optional FVector4 rect through the
 * private Place helper, so the sprite, button and sprite-panel factories share the same rect
 * handling. Those factories create the element first and then resize and move it. The label
 * factories instead pass the position straight to the FUILabel constructor, and NoSpritePanel
 * sizes its panel in the constructor itself.
 */
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Short-hand factory. An FVector4 rect is (width, height, x, y): width or height 0 keeps the
    /// element's own size; a null rect means own size at the origin.
    /// </summary>
    public class FUI
    {
        public const UIWidget.Pivot Pivot_Center = UIWidget.Pivot.Center;
        public const UIWidget.Pivot Pivot_Right = UIWidget.Pivot.Right;

        private static void Place(FUIBase b, FVector4 rect)
        {
            // A null rect leaves the element as it was created, at its own size and position.
            if (rect == null) return;
            // Both width and height must be positive to resize. For example, (0, 40, 10, 20) keeps
            // the element's own size but still moves it to (10, 20).
            if (rect.X > 0 && rect.Y > 0)
                b.LocalScal = new Vector3(rect.X, rect.Y, 1f);
            b.SetVector2Pos(rect.Z, rect.W);
        }

        public static FUISprite SpriteWithId(GameObject parent, int id, UIWidget.Pivot pivot = UIWidget.Pivot.Center, FVector4 rect = null)
        {
            FUISprite sp = FUISprite.Create(parent, id, null, pivot);
            Place(sp, rect);
            return sp;
        }

        public static FUILabel Label(GameObject parent, string text, int fontID, UIWidget.Pivot pivot, FVector2 pos)
        {
            return new FUILabel(parent, text, fontID, pos, pivot);
        }

        public static FUILabel Label(GameObject parent, string text, int fontID, FVector2 pos = null)
        {
            return new FUILabel(parent, text, fontID, pos, UIWidget.Pivot.Center);
        }

        public static FUIButton OneSpriteButtonWidthId(GameObject parent, int id, FVector4 rect)
        {
            FUIButton b = new FUIButton(parent, id);
            Place(b, rect);
            return b;
        }

        public static FUIButton TwoSpriteButtonWidthId(GameObject parent, int backID, int middleID, FVector4 rect)
        {
            FUIButton b = new FUIButton(parent, backID, middleID);
            Place(b, rect);
            return b;
        }

        public static FUIPanel SpritePanelWidthId(GameObject parent, int id, FVector4 rect)
        {
            FUIPanel p = new FUIPanel(parent, "panel_" + id, id);
            Place(p, rect);
            return p;
        }

        public static FUIPanel NoSpritePanel(GameObject parent, string name, FVector4 rect)
        {
            // Unlike Place, width and height are passed on as given, with no check for zero.
            FUIPanel p = new FUIPanel(parent, name, rect != null ? new Vector3(rect.X, rect.Y, 1f) : Vector3.zero);
            if (rect != null)
                p.SetVector2Pos(rect.Z, rect.W);
            return p;
        }
    }
}
