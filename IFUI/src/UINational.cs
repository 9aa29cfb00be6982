/*
 * Show stores the message and rebuilds the window, destroying an open one first so the labels are
 * written from the new Info. Both labels are filled only once, at creation. There is no refresh
 * path, so new data needs another Show.
 */
using IFUI;

namespace IFNational
{
    /// <summary>
    /// The national-day window, built from the NationalInfoMsg it is handed: exchange_num and
    /// current_diamond each on a label; "close" closes.
    /// </summary>
    public class UINational : UISingleton<UINational>
    {
        const int FontId = 11102315, ButtonId = 6027;

        public SoulProtocol.NationalInfoMsg Info;

        public void Show(SoulProtocol.NationalInfoMsg msg)
        {
            Info = msg;
            if (IsActive) DestoryUI();
            CreateUI();
        }

        protected override void OnCreateUI()
        {
            // A null Info gives two empty labels instead of failing.
            new FUILabel(Center, Info == null ? "" : Info.exchange_num.ToString(), FontId, new FVector2(0f, 40f)).Name = "exchange_num";
            new FUILabel(Center, Info == null ? "" : Info.current_diamond.ToString(), FontId, new FVector2(0f, -40f)).Name = "current_diamond";
            FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
            close.Name = "close";
            close.SetVector2Pos(200f, 120f);
            close.AddEvent(FEventType.OnClick, OnClose);
        }

        void OnClose(object obj, object arg, object isPress)
        {
            mIsPlayerClose = true;
            DestoryUI();
        }
    }
}
