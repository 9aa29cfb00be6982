/// <summary>Equipment positions as the server numbers them; fashion parts as FashionReset and the suit page number them (MFashion.Part).</summary>
public enum EEquipPos
{
    weapons = 0,
    fashion_head = 2,
    fashion_body = 1,
    fashion_pendant = 4,
}
