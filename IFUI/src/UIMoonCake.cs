/*
 * Show stores the message in Info and rebuilds the window, destroying an open one first.
 * OnCreateUI creates four empty labels and then writes them from Info through Fill. DoRefresh also
 * stores the message, but it only rewrites label texts while the window is up and never rebuilds
 * it. The label fields exist between OnCreateUI and OnDestoryUI, which clears them, so Fill only
 * runs while the window is open.
 */
using IFUI;

namespace IFMoonCake
{
    /// <summary>
    /// The mid-autumn moon-cake window, built from the MoonCakeInfoMsg it is handed: total,
    /// nextone, cakeexchange and cakecount each on a label; "close" closes. DoRefresh rewrites the
    /// labels of the open window.
    /// </summary>
    public class UIMoonCake : UISingleton<UIMoonCake>
    {
        const int FontId = 11102315, ButtonId = 6027;

        public SoulProtocol.MoonCakeInfoMsg Info;
        FUILabel mTotal, mNext, mExchange, mCount;

        public void Show(SoulProtocol.MoonCakeInfoMsg msg)
        {
            Info = msg;
            // Destroying first means CreateUI builds a fresh window from the new Info, not one
            // that was already showing.
            if (IsActive) DestoryUI();
            CreateUI();
        }

        public void DoRefresh(SoulProtocol.MoonCakeInfoMsg msg)
        {
            Info = msg;
            // While the window is closed, the message is kept in Info and shown by the next
            // CreateUI.
            if (!IsActive) return;
            Fill();
        }

        protected override void OnCreateUI()
        {
            // The y offsets 90, 30, -30 and -90 place the four labels 60 apart, centred on zero.
            mTotal = NewLabel("total", 90f);
            mNext = NewLabel("nextone", 30f);
            mExchange = NewLabel("cakeexchange", -30f);
            mCount = NewLabel("cakecount", -90f);
            // Fill must run after all four labels exist. A null Info leaves them empty.
            Fill();
            FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
            close.Name = "close";
            close.SetVector2Pos(200f, 160f);
            close.AddEvent(FEventType.OnClick, OnClose);
        }

        void OnClose(object obj, object arg, object isPress)
        {
            mIsPlayerClose = true;
            DestoryUI();
        }

        FUILabel NewLabel(string name, float y)
        {
            FUILabel label = new FUILabel(Center, "", FontId, new FVector2(0f, y));
            label.Name = name;
            return label;
        }

        void Fill()
        {
            // Guards against Show or DoRefresh having been handed null.
            if (Info == null) return;
            mTotal.text = Info.total.ToString();
            mNext.text = Info.nextone.ToString();
            mExchange.text = Info.cakeexchange.ToString();
            mCount.text = Info.cakecount.ToString();
        }

        protected override void OnDestoryUI()
        {
            mTotal = mNext = mExchange = mCount = null;
        }
    }
}
