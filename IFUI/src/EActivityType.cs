/// <summary>How an activity of the Activity table is shown (showType column).</summary>
public enum EActivityType
{
    Activity = 1,
    Gift = 2,
    Notice = 3,
    FirstRecharge = 4,
    OldPlayerRecharge = 5,
    MonthCard = 6,
    FlashSale = 7,
    PartnerCharge = 8,
    OneLine = 9,
    WingBuy = 10,
    Mount = 11,
    SectionStar = 12,
}
