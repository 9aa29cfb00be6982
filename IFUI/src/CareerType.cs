/// <summary>The hero careers (job column of the Actor table); skill ids start with the career's number.</summary>
public enum CareerType
{
    Knight = 1,
    Runner = 2,
    Warrior = 3,
}
