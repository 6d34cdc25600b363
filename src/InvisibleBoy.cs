/*
 * A Move that hides part of its unit at Start by disabling a skinned mesh renderer on the parent's
 * Unit. It leaves balance untouched. The constructor fetches the game state manager from the
 * service locator.
 */
using Landfall.TABS;
using UnityEngine;
using GameState = Landfall.TABS.GameState;

public class InvisibleBoy : Move
{
    Unit unit;

    public GameState.GameStateManager stateManager;

    public void Start()
    {
        unit = transform.parent.GetComponent<Unit>();

        var renderers = unit.GetComponentsInChildren<SkinnedMeshRenderer>();
        

        // The loop runs once, so only the first skinned renderer, index 0, is disabled.
        for (int i = 0; i < 1; i++)
        {

            var renderer = renderers[i];


            renderer.enabled = false;
        }

    }
    public InvisibleBoy()
    {
        stateManager = ServiceLocator.GetService<GameState.GameStateManager>();
    }
    public override void DoMove(Rigidbody enemyWeapon, Rigidbody enemyTorso)
    {

    }
}
