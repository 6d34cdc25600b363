/*
 * Layout elements that are set up from faction button data or unit button data.
 */
namespace Landfall.TABS
{
    public interface IUILayoutElement
    {
        void SetupFaction(FactionButton.FactionButtonData factionButtonData);
        void Setup(UnitButton.UnitButtonData unitButtonData);
    }
}
