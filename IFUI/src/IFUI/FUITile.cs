/*
 * Creates a strip of sprites or buttons under one parent. The first item sits at the origin, and
 * each next one moves along a pivot-chosen direction by the size of the item before it plus a
 * fixed gap. getAddOffset turns the pivot into that direction, and getNextPos advances a running
 * position, so items of different sizes still sit edge to edge. The array variants make one item
 * per ID, and ThreeSpriteButton also hides each button's front sprite.
 */
using UnityEngine;

namespace IFUI
{
    public class FUITile
    {
        public static FUISprite[] OneSprite(GameObject parent, UIWidget.Pivot pivot, int spriteID, int number, float offset)
        {
            FUISprite[] sps = new FUISprite[number];
            FVector2 nextPos = new FVector2(0, 0);
            Vector2 addOff = getAddOffset(pivot);
            for (int i = 0; i < number; ++i)
            {
                sps[i] = FUISprite.Create(parent, spriteID, nextPos, pivot);
                // The step uses this sprite's size, not the next one's: with a Bottom pivot,
                // height 40 and offset 5, the positions run y = 0, 45, 90.
                nextPos = getNextPos(nextPos, sps[i].LocalScal, offset, addOff);               
            }           
            return sps;
        }


        public static FUISprite[] OneSprite(GameObject parent, UIWidget.Pivot pivot, int[] spriteIDs, float offset)
        {
            int number = spriteIDs.Length;
            FUISprite[] sps = new FUISprite[number];
            FVector2 nextPos = new FVector2(0, 0);
            Vector2 addOff = getAddOffset(pivot);
            for (int i = 0; i < number; ++i)
            {
                sps[i] = FUISprite.Create(parent, spriteIDs[i], nextPos, pivot);
                nextPos = getNextPos(nextPos, sps[i].LocalScal, offset, addOff);      
            }
            return sps;
        }


        public static FUIButton[] OneSpriteButton(GameObject parent, UIWidget.Pivot pivot, int[] spriteIDs, float offset)
        {
            int number = spriteIDs.Length;
            FUIButton[] btns = new FUIButton[number];
            FVector2 nextPos = new FVector2(0, 0);
            Vector2 addOff = getAddOffset(pivot);
            for (int i = 0; i < number; ++i)
            {
                btns[i] = new FUIButton(parent, spriteIDs[i], "");
                btns[i].Pivot = pivot;
                // Buttons are positioned through LocalPosition after construction, whereas sprites
                // receive their position in Create.
                btns[i].LocalPosition = new Vector3(nextPos.X, nextPos.Y, 0);
                nextPos = getNextPos(nextPos, btns[i].LocalScal, offset, addOff);    
            }
            return btns;
        }

        public static FUIButton[] TwoSpriteButton(GameObject parent, UIWidget.Pivot pivot, int backSpriteID , int[] frontSpriteIDs, float offset)
        {
            int number = frontSpriteIDs.Length;
            FUIButton[] btns = new FUIButton[number];
            FVector2 nextPos = new FVector2(0, 0);
            Vector2 addOff = getAddOffset(pivot);
            for (int i = 0; i < number; ++i)
            {
                btns[i] = new FUIButton(parent, backSpriteID , frontSpriteIDs[i], "");
                btns[i].Pivot = pivot;
                btns[i].LocalPosition = new Vector3(nextPos.X, nextPos.Y, 0); 
                nextPos = getNextPos(nextPos, btns[i].LocalScal, offset, addOff);    
            }
            return btns;
        }



        public static FUIButton[] ThreeSpriteButton(GameObject parent, UIWidget.Pivot pivot, int backSpriteID,int[] MiddleSpriteIDs, int frontSpriteID, float offset)
        {
            int number = MiddleSpriteIDs.Length;
            FUIButton[] btns = new FUIButton[number];
            FVector2 nextPos = new FVector2(0, 0);
            Vector2 addOff = getAddOffset(pivot);
            for (int i = 0; i < number; ++i)
            {
                btns[i] = new FUIButton(parent, backSpriteID,MiddleSpriteIDs[i], frontSpriteID, "");
                btns[i].Pivot = pivot;
                btns[i].LocalPosition = new Vector3(nextPos.X, nextPos.Y, 0);
                // The front sprite is created but hidden on each button right after creation.
                btns[i].FrontSprite.Active = false; 
                nextPos = getNextPos(nextPos, btns[i].LocalScal, offset, addOff);    
            }
            return btns;
        }


        private static Vector2 getAddOffset(UIWidget.Pivot pivot)
        {
            // Starts at (0, 0), because converting the Vector3 to a Vector2 drops z, so a pivot
            // matching no case leaves every item at the origin.
            Vector2 v = new Vector3(0, 0, 1);
            switch (pivot)
            {
                // Bottom pivots stack upward, top pivots and Left stack downward, Center goes
                // rightward and Right leftward.
                case UIWidget.Pivot.BottomLeft:
                case UIWidget.Pivot.Bottom:
                case UIWidget.Pivot.BottomRight:
                    v.x = 0;
                    v.y = 1;
                    break;
                case UIWidget.Pivot.TopLeft:
                    v.x = 0;
                    v.y = -1;
                    break;
                case UIWidget.Pivot.Center:
                    v.x = 1;
                    v.y = 0;
                    break;
                case UIWidget.Pivot.Right:
                    v.x = -1;
                    v.y = 0;
                    break;
                case UIWidget.Pivot.Top:
                case UIWidget.Pivot.TopRight:
                case UIWidget.Pivot.Left:
                    v.x = 0;
                    v.y = -1;
                    break;
            }
            return v;
        }


        private static FVector2 getNextPos(FVector2 nextPos , Vector3 localScal ,float offset , Vector2 addOff)
        {
            // The size and the gap are both multiplied by the direction, so a -1 component
            // subtracts them and a 0 component leaves that axis unchanged.
            nextPos.X += localScal.x * addOff.x + offset * addOff.x;
            nextPos.Y += localScal.y * addOff.y + offset * addOff.y;
            return nextPos;
        }
    }
}
