using System.Collections.Generic;

/// <summary>Hero soul stage progress: the stage reached (mLocalIndex, 40 is the last) and the auto-fight flag; each stage's state by
/// index, the souls set up to fight (slot 1-4 -> package index, 0 empty) and the current stage (mCurIndex), from SoulStageInfoMsg.</summary>
public class MHerosoulStage : LSingleton<MHerosoulStage>
{
    public int mLocalIndex;
    public bool mAutoFightNext;

    /// <summary>One stage: its HerosoulStage row id, open flag and its enemies' hp left by slot.</summary>
    public class StageInfo
    {
        public uint id;
        public uint open;
        public Dictionary<uint, uint> hpMap = new Dictionary<uint, uint>();
    }

    public Dictionary<uint, StageInfo> mSoulStages = new Dictionary<uint, StageInfo>();
    public Dictionary<uint, uint> mSoulStageOn = new Dictionary<uint, uint> { { 1, 0 }, { 2, 0 }, { 3, 0 }, { 4, 0 } };
    public uint mCurIndex;

    public void Set(SoulProtocol.SoulStageInfoMsg msg)
    {
        mCurIndex = msg.curindex;
        mSoulStages.Clear();
        foreach (SoulProtocol.SoulStageInfoMsg.Stage s in msg.stages)
        {
            StageInfo info = new StageInfo { id = s.id, open = s.open };
            foreach (SoulProtocol.SoulStageInfoMsg.Fighter f in s.fighters)
                info.hpMap[f.index] = f.hp;
            mSoulStages[s.index] = info;
        }
        for (uint i = 1; i <= 4; i++)
            mSoulStageOn[i] = 0;
        foreach (SoulProtocol.SoulStageInfoMsg.On on in msg.on)
        {
            mSoulStageOn[on.pos] = on.index;
            Soul soul;
            if (!LSingleton<MHerosoul>.Instance.mSoulPackage.TryGetValue((int)on.index, out soul))
                continue;
            foreach (SoulProtocol.SoulStageInfoMsg.Soul s in msg.package)
                if (s.pos == on.pos)
                    soul.curhp = (int)s.hp;
        }
    }
}
