using IFUI;

namespace IFM
{
    /// <summary>The battle's item details: OnCurrentItem writes an item's name and description into the labels given.</summary>
    public class UIBattleDie : UISingleton<UIBattleDie>
    {
        public void OnCurrentItem(uint itemId, FUILabel name, FUILabel tips)
        {
            ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(itemId, false);
            name.text = item == null ? "" : item.name;
            tips.text = item == null ? "" : item.tips;
        }
    }
}
