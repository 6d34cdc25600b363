/*
 * Battle creator screens; None is last, so the default value is Save.
 */
namespace Landfall.TABS.Workshop
{
    public enum BattleCreatorScreenState
    {
        Save,
        AssetMenu,
        TwoList,
        None
    }
}
