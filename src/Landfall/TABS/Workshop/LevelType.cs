/*
 * Byte-sized level kinds: layout, battle and campaign, with Layout at zero.
 */
namespace Landfall.TABS.Workshop
{
    public enum LevelType : byte
    {
        Layout,
        Battle,
        Campaign
    }
}
