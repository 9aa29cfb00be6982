/// <summary>Fashion parts as FashionReset and the suit page number them (MFashion.Part).</summary>
public enum EEquipPos
{
    fashion_pendant = 4,
}
