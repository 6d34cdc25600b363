/*
 * Battle creator modes; None is last, so the default value is Save.
 */
namespace Landfall.TABS.Workshop
{
    public enum BattleCreatorState
    {
        Save,
        Load,
        Upload,
        CampaignCreator,
        None
    }
}
