using IFUI;

/// <summary>Item tracking: tells the player where a missing item is found (its Item table "access").</summary>
public class CTrackItem
{
    /// <summary>What a cost button tracks: the item id, and the window and tab that asked.</summary>
    public class TrackArg
    {
        public uint trackId;
        public FUIManage backUi;
        public BaseSystemTabType tab;

        public TrackArg(uint trackId, FUIManage backUi, BaseSystemTabType tab)
        {
            this.trackId = trackId;
            this.backUi = backUi;
            this.tab = tab;
        }
    }

    /// <summary>Press handler for a cost button (args: TrackArg): tracks on release.</summary>
    public void OnTrackIitemPress(object obj, object args, object isPress)
    {
        if (isPress is bool && (bool)isPress)
            return;
        TrackArg arg = args as TrackArg;
        if (arg != null)
            Track(arg.trackId);
    }

    /// <summary>Shows the item's name and where to get it.</summary>
    public void Track(uint itemId)
    {
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(itemId, false);
        if (item == null)
            return;
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(item.name + " : " + item.access);
    }
}
