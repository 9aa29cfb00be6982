// UIHerosoulStageTips1.cs names it Common.NoMoreTipType (with "using Common;"), the other windows
// plain NoMoreTipType: one enum in namespace Common, visible to every file by a global alias.
global using NoMoreTipType = Common.NoMoreTipType;

namespace Common
{
    /// <summary>Which confirmation a hint window's "don't ask again" box belongs to (Default: none).</summary>
    public enum NoMoreTipType
    {
        Default = 0,
        Mount = 1,
        Wing = 2,
        Train_Double = 3,
        GODDESS_GIFT = 4,
        GODDESS_GOODMEM = 5,
    }
}
