/// <summary>Result of a reward claim (state of OnActGetRewardMsg).</summary>
public enum EActivityRewardState
{
    ERROR = 0,
    SUCCESS = 1,
    FAIL_HAS_REWARD = 2,
    FAIL_CONT_REWARD = 3,
    FAIL_INPUT_ERROR = 4,
    FAIL_INPUT_USE = 5,
}
