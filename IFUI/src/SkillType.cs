/// <summary>Kind of a skill in the Skill table; All asks GetSkill_ByJobType for every kind.</summary>
public enum SkillType
{
    All = 0,
    Normal = 1,
    Passive = 2,
}
