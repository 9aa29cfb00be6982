using System.Collections.Generic;

/// <summary>
/// An actor's skills: normal attacks, roll skill, the active skill sets (skill id to the levels of
/// the ids it combines) with cooldowns, and the equipped slots.
/// </summary>
public class ESkill
{
    /// <summary>A skill's rows for display or casting: the skill, its level row and its stages.</summary>
    public class SkillInfo
    {
        public ECsvSkill skill;
        public ECsvSkillLv skillLv;
        public List<ECsvSkillStage> stages = new List<ECsvSkillStage>();
    }

    /// <summary>Cooldown state of one skill, keyed by its SkillLv row id.</summary>
    public class CDInfo
    {
        public uint lvId;

        public CDInfo(uint lvId)
        {
            this.lvId = lvId;
        }
    }

    public uint[] normal;
    public uint roll;
    /// <summary>Skill id to its combination: every id in it (itself included) with its level.</summary>
    public Dictionary<uint, Dictionary<uint, uint>> active = new Dictionary<uint, Dictionary<uint, uint>>();
    public Dictionary<uint, CDInfo> cd = new Dictionary<uint, CDInfo>();
    /// <summary>Slot (0, 1, 2 ...) to skill id.</summary>
    public Dictionary<uint, uint> equipActive = new Dictionary<uint, uint>();
}
