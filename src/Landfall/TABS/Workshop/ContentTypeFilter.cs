/*
 * Workshop content filter flags, combined with bitwise OR; None is zero.
 */
using System;

namespace Landfall.TABS.Workshop
{
    [Flags]
    public enum ContentTypeFilter
    {
        None = 0,
        Battles = 1 << 0,
        Campaigns = 1 << 1,
        Units = 1 << 2,
        Factions = 1 << 3,
    }
}
