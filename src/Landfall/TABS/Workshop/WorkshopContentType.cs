/*
 * Byte-sized workshop content kinds, with Any as the last value.
 */
namespace Landfall.TABS.Workshop
{
    public enum WorkshopContentType : byte
    {
        Unit,
        Layout,
        Battle,
        Campaign,
        Faction,
        Any
    }
}
