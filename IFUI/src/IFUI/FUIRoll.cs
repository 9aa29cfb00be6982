/*
 * Scrolls a reel of equally spaced widgets inside a soft-clipped NGUI panel along one axis on each
 * update, wrapping items that pass one end around to the other. A constructor builds the items,
 * either labels from strings or the given widgets. Init creates the clipped panel and registers
 * OnUpdate, and InitPos derives spacing and wrap bounds and centers item 0. Roll starts motion.
 * Stop or StopAt sets a target Index, and OnUpdate trims the last step so the target lands at 0
 * before the callback runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace IFUI
{
    public class FUIRoll : FUIBase
    {
        /// <summary>
        /// Target item, set by Stop, StopAt and SetIndex and passed to the stop callback.
        /// </summary>
        public int Index;
        public enum STYLE
        {
            NONE,
            HORIZONTAL,
            VERTICLE,
        }
        public delegate void OnStop(int index);
        /// <summary>
        /// StopAt leaves this unchanged, so a callback from an earlier Stop can still fire.
        /// </summary>
        private OnStop mOnStop;

        private UIPanel mPanel;
        private bool mIsOrder;
        /// <summary>
        /// Distance moved per update. The stop test compares it directly with the target's
        /// distance, so a negative value never meets that test.
        /// </summary>
        private float mSpeed;
        /// <summary>
        /// Spacing between items: the first item's size along the axis plus the gap, used for every
        /// item.
        /// </summary>
        private float mPerDis;
        private float mTotalDis;

        /// <summary>
        /// Positions of the end slots after layout; wrapping triggers one spacing beyond them.
        /// </summary>
        private float mMinPos;
        private float mMaxPos;
        private int mCount;

        private float mStopSpd;

        private List<FUIBase> mWeights = new List<FUIBase>();

        private STYLE mStyle = STYLE.VERTICLE;
        private bool mIsRunning = false;
        private float mGap = 0;
        private bool mIsToStop = false;
        /// <summary>
        /// On null or empty input it only logs and returns, leaving no container. The labels are
        /// created with a TopLeft pivot.
        /// </summary>
        public FUIRoll(GameObject parentObj, string[] txts, int fontID, Vector2 pos, Vector4 rtView, float gap = 0, STYLE style = STYLE.VERTICLE)
        {
            if (txts == null || txts.Length == 0)
            {
                Debug.LogWarning("FUIRoll create error, txt is null or empty");
                return;
            }
            Init(parentObj, pos, gap, rtView, style);
            mCount = txts.Length;
            for (int i = 0; i < mCount; i++)
            {
                FUILabel label = FUI.Label(gameObj, txts[i], fontID, UIWidget.Pivot.TopLeft, null);
                mWeights.Add(label);
            }
            InitPos();
        }

        public FUIRoll(GameObject parentObj, FUIBase[] objs, Vector2 pos, Vector4 rtView, float gap = 0, STYLE style = STYLE.VERTICLE)
        {
            if (objs == null || objs.Length == 0)
            {
                Debug.LogWarning("FUIRoll create error, txt is null or empty");
                return;
            }
            Init(parentObj, pos, gap, rtView, style);
            mCount = objs.Length;
            for (int i = 0; i < mCount; i++)
            {
                var obj = objs[i];
                // The given widgets are reparented under the clipped container.
                obj.Parent = this.gameObj;
                mWeights.Add(obj);
            }
            InitPos();
        }

        /// <summary>
        /// Clears any pending stop, so a Stop issued before this call no longer applies.
        /// </summary>
        public void Roll(float spd, bool isOrder = true)
        {
            mIsOrder = isOrder;
            mSpeed = spd;
            mIsRunning = true;
            mIsToStop = false;

        }

        /// <summary>
        /// Picks a random target in 0..mCount-1; motion continues until that item reaches 0.
        /// </summary>
        public void Stop(OnStop on = null)
        {
            mIsToStop = true;
            mOnStop = on;
            Index = UnityEngine.Random.Range(0, mCount);
        }

        /// <summary>
        /// Rotates the order so the chosen item takes slot len/2. With len 5 and index 0, offset is
        /// 2 and the slots hold items 3,4,0,1,2.
        /// </summary>
        public void SetIndex(int index)
        {
            if (index < 0 || index >= mCount)
            {
                Debug.LogWarning("FUIRoll, set index error, index less than zero or more than length");
                return;
            }
            this.Index = index;
            int len = mCount;
            int mid = len / 2;

            int offset = mid - index;

            int[] indexArray = new int[mCount];
            for (int i = 0; i < len; i++)
            {
                int realIndex = i - offset;
                if (realIndex < 0)
                    realIndex = len + realIndex;
                else if (realIndex >= len)
                    realIndex -= len;

                indexArray[i] = realIndex;
            }
            SetWeightPos(indexArray);
        }

        /// <summary>
        /// Has no effect on a stopped reel, because mIsRunning is not set here.
        /// </summary>
        public void StopAt(int index, float spd)
        {
            mSpeed = spd;
            this.Index = index;
            mIsToStop = true;
        }

        private void Init(GameObject parentObj, Vector2 pos, float gap, Vector4 rtView, STYLE style = STYLE.VERTICLE)
        {
            mGap = gap;
            mStyle = style;
            gameObj = FUITool.AddEmptyObject(parentObj, "roll");
            gameObj.transform.localPosition = new Vector3(pos.x, pos.y, gameObj.transform.localPosition.z);

            mPanel = gameObj.AddComponent<UIPanel>();
            // Clipping hides items outside rtView, and the soft edge is widened only along the
            // scroll axis.
            mPanel.clipping = UIDrawCall.Clipping.SoftClip;
            mPanel.clipRange = rtView;
            switch (mStyle)
            {
                case STYLE.HORIZONTAL:
                    mPanel.clipSoftness = new Vector2(5, 1);
                    break;
                case STYLE.VERTICLE:
                    mPanel.clipSoftness = new Vector2(1, 5);
                    break;
            }

            (FUITool.AddEvent(gameObj, FEventType.OnUpdate, new FEventHandle(OnUpdate), null, null) as IFOnUpdate).Times = -1f;
        }
        /// <summary>
        /// With 5 items of size 15 and gap 5, the spacing is 20, the total 80, the max 40 and the
        /// min -40.
        /// </summary>
        private void InitPos()
        {
            switch (mStyle)
            {
                case STYLE.VERTICLE:
                    mPerDis = mWeights[0].LocalScal.y;
                    break;
                case STYLE.HORIZONTAL:
                    mPerDis = mWeights[0].LocalScal.x;
                    break;
            }
            mPerDis += mGap;
            mTotalDis = (mCount - 1) * mPerDis;
            mMaxPos = mCount * mPerDis / 2 - mPerDis / 2;
            mMinPos = mMaxPos - mTotalDis;
            SetIndex(0);
        }
        private void SetWeightPos(int[] indexArray)
        {
            // Even counts shift by half a spacing so the middle slot lands on 0. For 4 items at
            // 20, min is -30 and slot 2 gives -30+40-10 = 0.
            float offset = mCount % 2 == 0 ? -mPerDis / 2 : 0;
            for (int i = 0; i < mCount; i++)
            {
                var idx = indexArray[i];
                var weight = mWeights[idx];

                var pos = mMinPos + i * mPerDis + offset;
                switch (mStyle)
                {
                    case STYLE.VERTICLE:
                        weight.SetVector2Pos(0, pos);
                        break;
                    case STYLE.HORIZONTAL:
                        weight.SetVector2Pos(pos, 0);
                        break;
                }
            }
        }

        private void OnUpdate(object ReceiveObj, object Arguments, object backArg)
        {
            if (!mIsRunning)
                return;
            // When the target's distance is within one step, the step becomes exactly that
            // distance, with a sign chosen by direction, so the item ends at 0.
            bool isStop = false;
            float spd = mSpeed;
            if (mIsToStop)
            {
                var weight = mWeights[Index];
                float dis = 0;
                switch (mStyle)
                {
                    case STYLE.VERTICLE:
                        dis = weight.LocalPosition.y;
                        break;
                    case STYLE.HORIZONTAL:
                        dis = weight.LocalPosition.x;
                        break;
                }

                if (Mathf.Abs(dis) <= mSpeed)
                {
                    if (mIsOrder)
                        spd = dis;
                    else
                        spd = -dis;

                    isStop = true;
                }

            }
            foreach (var w in mWeights)
            {
                switch (mStyle)
                {
                    case STYLE.VERTICLE:
                        if (!mIsOrder)
                        {
                            // The vector carries only this frame's step, and the check reads the
                            // resulting position. Passing one spacing beyond the max moves an item
                            // back by total+spacing, which is mCount spacings, 100 in the example
                            // above.
                            w.LocalPosition = new Vector3(0, spd);
                            if (w.LocalPosition.y > mMaxPos + mPerDis)
                                w.SetVector2Pos(0, w.LocalPosition.y - mTotalDis - mPerDis);
                        }
                        else
                        {
                            // Ordered motion moves items toward negative positions and wraps those
                            // past one spacing below the min.
                            w.LocalPosition = new Vector3(0, -spd);
                            if (w.LocalPosition.y < mMinPos - mPerDis)
                                w.SetVector2Pos(0, w.LocalPosition.y + mTotalDis + mPerDis);
                        }
                        break;
                    case STYLE.HORIZONTAL:
                        if (!mIsOrder)
                        {
                            w.LocalPosition = new Vector3(spd, 0);
                            if (w.LocalPosition.x > mMaxPos + mPerDis)
                                w.SetVector2Pos(w.LocalPosition.x - mTotalDis - mPerDis, 0);
                        }
                        else
                        {
                            w.LocalPosition = new Vector3(-spd, 0);
                            if (w.LocalPosition.x < mMinPos - mPerDis)
                                w.SetVector2Pos(w.LocalPosition.x + mTotalDis + mPerDis, 0);
                        }
                        break;
                }
            }

            // Stopping happens after the final step, so the callback sees the target already at 0.
            if (isStop)
            {
                mIsRunning = false;
                if (mOnStop != null)
                    mOnStop(Index);
            }

        }
    }
}
