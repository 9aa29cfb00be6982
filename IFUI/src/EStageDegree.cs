/// <summary>Difficulty of an instance; also the last digit of the instance id (scene * 10 + degree).</summary>
public enum EStageDegree
{
    Normal = 0,
    Hard = 1,
    Hell = 2,
}
