/*
 * Placement UI callbacks that select a unit or a faction by Guid and return a bool.
 */
using System;

namespace Landfall.TABS
{
    public interface IPlacementUI
    {
        bool SelectUnit(Guid id, UnitButton btn);
        bool SelectFaction(Guid id, FactionButton btn);
    }
}
