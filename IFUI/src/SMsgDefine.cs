/// <summary>
/// Gate message ids, one number each: requests in the 107xx/108xx range, replies in the 507xx/508xx
/// range (the activity ids CActivity writes as literals, 10610-10633, 50610-50633, 12100-12103 and
/// 53000-53003, are not reused).
/// </summary>
public static class SMsgDefine
{
    // Entering the game (CScene) and opened functions (CTask)
    public const int REQ_EnterGame = 10100;
    /// <summary>
    /// 50100 is REQ_EnterGame (10100) plus 40000. The four ids after it have no matching request
    /// constant in this class.
    /// </summary>
    public const int MSG_EnterGame = 50100;
    public const int MSG_InitEnter = 50101;
    public const int MSG_FuncOpen = 50102;
    public const int MSG_OpenFunction = 50103;
    public const int MSG_DynAct_Login = 50104;

    // Sign-in
    public const int MSG_SIGNIN_REQ = 10700;
    /// <summary>
    /// Sign-in requests count up from 10700, and the info reply takes 50700, which is 10700 plus
    /// 40000.
    /// </summary>
    public const int MSG_SIGNIN_INFO_REQ = 10701;
    public const int MSG_SIGNIN_COMPENSATION_REQ = 10702;
    public const int MSG_SIGNIN_INFO_RSP = 50700;

    // Shop
    public const int REQ_Shop_Get = 10800;
    /// <summary>
    /// The five shop requests 10800-10804 line up with the replies 50800-50804 position by
    /// position, for example REQ_BuyGold 10804 and MSG_BuyGold 50804.
    /// </summary>
    public const int REQ_Shop_Buy = 10801;
    public const int REQ_Shop_GetOrderId = 10802;
    public const int REQ_Get_BuyGold = 10803;
    public const int REQ_BuyGold = 10804;
    public const int MSG_Shop_Get = 50800;
    public const int MSG_Shop_Buy = 50801;
    public const int MSG_Shop_GetOrderId = 50802;
    public const int MSG_Get_BuyGold = 50803;
    public const int MSG_BuyGold = 50804;

    // Task sections (CTask)
    public const int REQ_TASK_SECTION_INFO = 10900;
    /// <summary>
    /// 50900 is 10900 plus 40000.
    /// </summary>
    public const int MSG_TASK_SECTION_INFO_RSP = 50900;

    // Hub entries (CDaily, CGoddess)
    public const int REQ_VENUS_LOVE_INFO = 10901;
    /// <summary>
    /// These share the hundred of the task section request and have no reply constant here.
    /// </summary>
    public const int REQ_GODDESS_INFO = 10902;

    // Package, equipment and gems (CPackage, CEquipment)
    public const int REQ_Package_Info = 11300;
    /// <summary>
    /// Requests 11300-11311 run one after another. Only four replies (51300-51303) sit in this
    /// block; other answers for this area are in the 51330-51343 run at the end.
    /// </summary>
    public const int REQ_Inlay = 11301;
    public const int REQ_Erase = 11302;
    public const int REQ_StoneUpgrade = 11303;
    public const int REQ_Product = 11304;
    public const int REQ_Fashion_Buy = 11305;
    public const int REQ_Fashion_Info = 11306;
    public const int REQ_Fashion_Puton = 11307;
    public const int REQ_Fashion_Reset = 11308;
    public const int REQ_Suit_Puton = 11309;
    public const int REQ_Dress_Info = 11310;
    public const int REQ_Partner_ModelChange = 11311;
    public const int MSG_Package_Info = 51300;
    public const int MSG_Economy = 51301;
    public const int MSG_Fashion_Info = 51302;
    public const int MSG_Suit_Update = 51303;

    // Mount (CMount) and wing (CWing)
    public const int REQ_Mount_Get = 11320;
    /// <summary>
    /// Wing ids mirror the mount ids five higher: Mount_Get is 11320 and Wing_Get is 11325. Their
    /// replies, 51320 and 51325, follow the same spacing.
    /// </summary>
    public const int REQ_Mount_UpLevel = 11321;
    public const int REQ_Mount_UpStage = 11322;
    public const int REQ_Mount_Select = 11323;
    public const int REQ_Mount_Buy = 11324;
    public const int REQ_Wing_Get = 11325;
    public const int REQ_Wing_UpLevel = 11326;
    public const int REQ_Wing_UpStage = 11327;
    public const int REQ_Wing_Select = 11328;
    public const int REQ_Wing_Buy = 11329;

    // Friend (CFriend)
    public const int REQ_AttentionRate = 11400;
    /// <summary>
    /// Each of these four mount and wing replies is its request plus 40000, for example 11321 and
    /// 51321.
    /// </summary>
    public const int MSG_Mount_Get = 51320;
    public const int MSG_Mount_UpLevel = 51321;
    public const int MSG_Wing_Get = 51325;
    public const int MSG_Wing_UpLevel = 51326;

    // Partner, goddess, hero souls, hunt-devil cards, VIP badges, Venus love (CPartner, CGoddess, CHerosoul, CHerosoulStage, CMakeHuntdevil, CMakeTeam, CVip, CDaily)
    public const int REQ_Partner_Info = 11500;
    public const int REQ_Train_Info = 11501;
    public const int REQ_Train_Exp = 11502;
    public const int REQ_Train_Accelerate = 11503;
    public const int REQ_Goddess_Gift = 11504;
    public const int REQ_Goddess_GoodMen = 11505;
    public const int REQ_Goddess_SureGift = 11506;
    public const int REQ_SoulStage_Fight = 11507;
    public const int REQ_Huntdevil_OpenCard = 11508;
    public const int REQ_Team_Enter = 11509;
    public const int REQ_VipBadge_Active = 11510;
    public const int REQ_Venus_Love = 11511;
    public const int REQ_Item_Use = 11512;
    public const int REQ_Item_Sell = 11513;
    public const int REQ_Soul_PutOn = 11514;
    public const int REQ_Soul_Merge = 11515;
    /// <summary>
    /// Replies for this block start at 51500. No constant here takes 51503, and in this listing
    /// 51512 comes after the badge pair 51510/51511.
    /// </summary>
    public const int MSG_Partner_Info = 51500;
    public const int MSG_Train_Info = 51501;
    public const int MSG_Train_Exp = 51502;
    public const int MSG_Goddess_Info = 51504;
    public const int MSG_Goddess_Gift = 51505;
    public const int MSG_Goddess_SureGift = 51506;
    public const int MSG_Soul_Info = 51507;
    public const int MSG_SoulStage_Info = 51508;
    public const int MSG_Huntdevil_Cards = 51509;
    public const int MSG_Huntdevil_Init = 51512;
    public const int MSG_VipBadge_Info = 51510;
    public const int MSG_VipBadge_Active = 51511;

    // Guild (CGuild)
    public const int REQ_Guild_Op = 13700;
    /// <summary>
    /// Guild requests use 13700-13702, and their four replies use 53700-53703.
    /// </summary>
    public const int REQ_Guild_MemOp = 13701;
    public const int REQ_Guild_ReName = 13702;
    public const int MSG_Guild_Data = 53700;
    public const int MSG_Guild_MemData = 53701;
    public const int MSG_Guild_Role = 53702;
    public const int MSG_Guild_Page = 53703;

    // War fame (CWarFame)
    public const int REQ_WarFame_Course = 13710;
    /// <summary>
    /// 53710 is 13710 plus 40000.
    /// </summary>
    public const int MSG_WarFame_Course = 53710;

    // Scene, fight, hero soul stage (CScene, CFight, CHerosoulStage)
    public const int REQ_Scene_Transfer = 13720;
    /// <summary>
    /// These scene and fight requests, 13720-13725, have no reply of their own number here; the
    /// stage and fight answers are in the 53740 run below.
    /// </summary>
    public const int REQ_Scene_Quit = 13721;
    public const int REQ_Scene_Reset = 13722;
    public const int REQ_Fight_SpawnMonster = 13723;
    public const int REQ_Fight_PickItem = 13724;
    public const int REQ_SoulStage_FightNext = 13725;

    // Partner, goddess, hero souls, hunt-devil cards, VIP badges: hunt-devil start, Venus love answers (CMakeHuntdevil, CDaily)
    public const int REQ_Huntdevil_Init = 11520;
    /// <summary>
    /// The Venus love replies take 51520 and 51521, the same numbers as the hunt-devil init request
    /// plus 40000 and plus 40001.
    /// </summary>
    public const int MSG_VenusLove_Info = 51520;
    public const int MSG_VenusLove = 51521;
    // Guild operations with their own answers, stage entering and the stage's answers (CGuild, CScene, CFight)
    public const int REQ_Guild_Page = 13730;
    /// <summary>
    /// Requests 13730-13734 and 13740-13742 are new ids beside the older guild and scene ones, not
    /// replacements; each constant keeps its own value.
    /// </summary>
    public const int REQ_Guild_Quit = 13731;
    public const int REQ_Guild_Notice = 13732;
    public const int REQ_Guild_Agree = 13733;
    public const int REQ_Guild_Refuse = 13734;
    public const int REQ_Scene_EnterStage = 13740;
    public const int REQ_Fight_UseSkill = 13741;
    public const int REQ_Scene_Move = 13742;
    /// <summary>
    /// Nine stage and fight answers take consecutive ids from 53740 to 53748. MessageDispatcher
    /// looks up handlers by this number alone, so two constants with the same value would send one
    /// message to both sets of handlers.
    /// </summary>
    public const int MSG_Scene_Transfer = 53740;
    public const int MSG_Stage_Info = 53741;
    public const int MSG_Fight_Road = 53742;
    public const int MSG_Fight_Hurt = 53743;
    public const int MSG_Fight_RoundOver = 53744;
    public const int MSG_Fight_Drop = 53745;
    public const int MSG_Fight_Pick = 53746;
    public const int MSG_Fight_Result = 53747;
    public const int MSG_Fight_Spawn = 53748;
    // Mount, wing, suit and equipment results (CMount, CWing, CEquipment, CPartner, CTrackItem)
    public const int REQ_TrackItem = 11330;
    /// <summary>
    /// Answers from 51330 through 51343 run one after another, each its own number. The ordering
    /// here is the one the handlers are registered against, not request id plus 40000.
    /// </summary>
    public const int MSG_Mount_UpStage = 51330;
    public const int MSG_Wing_UpStage = 51331;
    public const int MSG_Suit_Puton = 51332;
    public const int MSG_Fashion_Puton = 51333;
    public const int MSG_Fashion_Buy = 51334;
    public const int MSG_Fashion_Reset = 51335;
    public const int MSG_Dress_Info = 51336;
    public const int MSG_Inlay = 51337;
    public const int MSG_Erase = 51338;
    public const int MSG_StoneUpgrade = 51339;
    public const int MSG_Product = 51340;
    public const int MSG_Update_Model = 51341;
    public const int MSG_Partner_ModelChange = 51342;
    /// <summary>
    /// This is the reply to REQ_TrackItem (11330) and the last id of the run.
    /// </summary>
    public const int MSG_TrackItem = 51343;
}
