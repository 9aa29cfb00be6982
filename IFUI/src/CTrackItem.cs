using IFUI;

/// <summary>
/// Item tracking: asks the server where a missing item is found (PTrackItemReq) and opens the trace
/// window with its answer (the instances that drop it, the shops that sell it).
/// </summary>
public class CTrackItem
{
    /// <summary>What a cost button tracks: the item id, and the window and tab that asked (the trace returns there).</summary>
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

    /// <summary>The tracking asked last, shown when the answer arrives.</summary>
    TrackArg mArg;

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_TrackItem, OnTrackItem);
    }

    /// <summary>Press handler for a cost button (args: TrackArg): tracks on release.</summary>
    public void OnTrackIitemPress(object obj, object args, object isPress)
    {
        if (isPress is bool && (bool)isPress)
            return;
        TrackArg arg = args as TrackArg;
        if (arg != null)
            Track(arg);
    }

    /// <summary>Tracks item itemId for no window.</summary>
    public void Track(uint itemId)
    {
        Track(new TrackArg(itemId, null, BaseSystemTabType.MountTab));
    }

    public void Track(TrackArg arg)
    {
        mArg = arg;
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PTrackItemReq { item = arg.trackId }, SMsgDefine.REQ_TrackItem);
    }

    void OnTrackItem(byte[] body)
    {
        if (mArg != null)
            TipsSingleton<UIEquipmentTrace>.Instance.Show(mArg, ProtobufNet.Deserialize<SoulProtocol.PTrackItemMsg>(body));
    }
}
