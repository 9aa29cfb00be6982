/// <summary>The server-driven (dynamic) activities. Their ids start at 100: UIActivity treats ids
/// below 100 as Activity table rows and ids from 100 up as these (100 is the recharge gift).</summary>
public enum EDynamicActType
{
    Recharge_Gift = 100,
    Group_Buy = 101,
    Daily_Discount = 102,
    Stone_Sale = 103,
    Virgo_Box = 104,
    Accum_Login = 105,
    Accum_Battle = 106,
    Pay_Award = 107,
    Pay_Rank = 108,
    Partner_Act = 109,
    Act_Tmp_One = 110,
    Venus_Love = 111,
    Notice_Tip = 112,
}
