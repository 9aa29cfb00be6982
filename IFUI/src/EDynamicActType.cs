/// <summary>The server-driven (dynamic) activities. Their ids start at 100: UIActivity treats ids
/// below 100 as Activity table rows and ids from 100 up as these (100 is the recharge gift; UISuit
/// opens the page on 103 for the group buy, 108 for the Virgo box and 115 for the partner event).</summary>
public enum EDynamicActType
{
    Recharge_Gift = 100,
    Daily_Discount = 101,
    Stone_Sale = 102,
    Group_Buy = 103,
    Accum_Login = 104,
    Accum_Battle = 105,
    Pay_Award = 106,
    Pay_Rank = 107,
    Virgo_Box = 108,
    Act_Tmp_One = 110,
    Venus_Love = 111,
    Notice_Tip = 112,
    Partner_Act = 115,
}
