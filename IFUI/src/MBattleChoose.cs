using System.Collections.Generic;

namespace IFM
{
    /// <summary>The stage being fought and the stages' play counts (PStageInfo from the server).</summary>
    public class MBattleChoose : LSingleton<MBattleChoose>
    {
        /// <summary>Plays of a stage: count so far and maxCount (negative: no limit).</summary>
        public class StageInfo
        {
            public int count;
            public int maxCount = -1;
        }

        public uint CurrentStageId;
        readonly Dictionary<uint, StageInfo> mStages = new Dictionary<uint, StageInfo>();

        public void SetStageInfo(SoulProtocol.PStageInfo info)
        {
            mStages[info.id] = new StageInfo { count = info.count, maxCount = info.max_count };
        }

        /// <summary>The stage's play counts; a stage the server sent nothing for has no limit.</summary>
        public StageInfo GetStageInfo(uint id)
        {
            StageInfo info;
            if (!mStages.TryGetValue(id, out info))
                mStages[id] = info = new StageInfo();
            return info;
        }
    }
}
