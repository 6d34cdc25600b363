/*
 * Game phases are placement, battle or none; ThanosSnap waits for BattleState.
 */
namespace Landfall.TABS.GameState
{
    public enum GameState
    {
        PlacementState,
        BattleState,
        None
    }
}
