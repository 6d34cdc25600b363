using Landfall.TABS;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The mod as the host loads it, once for all tests, with an empty scene and the placement phase
/// for each test.
/// </summary>
public static class Game
{
    public static LandfallUnitDatabase Load()
    {
        if (Host.database == null)
        {
            Host.Load();
        }
        FrameLoop.Clear();
        ServiceLocator.GetService<Landfall.TABS.GameState.GameStateManager>().GameState = Landfall.TABS.GameState.GameState.PlacementState;
        return Host.database;
    }

    public static GameObject Spawn(string name, Team team)
    {
        var host = new Host();
        CustomUnitMaker.dico[name].Spawn(team, host);
        return host.unitObjects[0];
    }
}
