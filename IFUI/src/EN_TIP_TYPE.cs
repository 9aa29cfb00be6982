/// <summary>Reminder badges (CTip): one per feature, and one per activity id (activity_&lt;id&gt;: Activity table rows, then the dynamic activities from 100).</summary>
public enum EN_TIP_TYPE
{
    daily,
    venus,
    starsoul_task,
    compensation,
    activity_1, activity_2, activity_3, activity_4, activity_5, activity_6, activity_7, activity_8, activity_9, activity_10,
    activity_11, activity_12, activity_13, activity_14, activity_15, activity_16, activity_17, activity_18, activity_19, activity_20,
    activity_21, activity_22, activity_23, activity_24, activity_25, activity_26, activity_27, activity_28, activity_29, activity_30,
    activity_100, activity_101, activity_102, activity_103, activity_104, activity_105, activity_106, activity_107, activity_108, activity_109,
    activity_110, activity_111, activity_112, activity_115,
    partner_train,
    guild_request,
    qualifying_credit,
    war_fame,
}
