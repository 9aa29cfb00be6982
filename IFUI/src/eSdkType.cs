/// <summary>
/// Platform SDK channels; the value is SConfig.sdktype (the numbers SdkCallBack.LoginSuccess,
/// CShop and SDKMatService compare it with).
/// </summary>
public enum eSdkType
{
    eSdkType_360 = 101,
    eSdkType_Sohu = 102,
    eSdkType_PPS = 103,
    eSdkType_Ucan = 104,
    eSdkType_YW = 105,
    eSdkType_Sina = 106,
    eSdkType_WanDou = 107,
    eSdkType_47you = 108,
    eSdkType_MeiZu = 109,
    eSdkType_Other = 110,
    eSdkType_Cilu = 111,
    eSdkType_Kuyi = 112,
    eSdkType_Dlt = 113,
    eSdkType_FenYun = 114,
    eSdkType_49you = 115,
    eSdkType_JianWangXinYuan = 116,
    eSdkType_Nubia = 117,
    eSdkType_M4399 = 118,
    eSdkType_Letv = 119,
    eSdkType_OGC = 120,
    eSdkType_Qq_Bb = 121,
    eSdkType_WDJ = 122,
    eSdkType_WanPu = 123,
    eSdkType_ThreeShen = 124,
    eSdkType_OppoSub = 125,
    eSdkType_LenovoSub = 126,
    eSdkType_LeWan = 127,
    eSdkType_Tjt = 128,
    eSdkType_Pps_Home = 129,
    eSdkType_LifeKr = 130,
    eSdkType_drpy = 131,
    eSdkType_Baidu = 202,       // 多酷
    eSdkType_DangLe = 203,      // 当乐
    eSdkType_Xiaomi = 205,      // 小米
    eSdkType_UC = 206,          // UC
    eSdkType_Oppo = 207,        // oppo
    eSdkType_Huawei = 211,      // 华为
    eSdkType_rsdk = 217,        // 3K: timestamp as token, session as usercode
    eSdkType_YSDK = 220,        // 手Q
    eSdkType_YSDK_WX = 230,     // 微信
    eSdkType_Vstore = 233,      // 微云
}
