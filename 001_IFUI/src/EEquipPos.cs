/// <summary>Equipment positions as the server numbers them; fashion parts follow the six equipment parts.</summary>
public enum EEquipPos
{
    weapons = 0,
    fashion_head = 7,
    fashion_body = 8,
    fashion_pendant = 9,
}
