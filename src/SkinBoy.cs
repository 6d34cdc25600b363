/*
 * A Move that runs once at Start. It finds the parent's Unit, sets its Balance force multiplier to
 * 1.5 and tints a skinned mesh a light peach. The constructor fetches the game state manager from
 * the service locator.
 */
using Landfall.TABS;
using UnityEngine;
using GameState = Landfall.TABS.GameState;

public class SkinBoy : Move
{
    Unit unit;

    public GameState.GameStateManager stateManager;

    public void Start()
    {
        unit = transform.parent.GetComponent<Unit>();

        var renderers = unit.GetComponentsInChildren<SkinnedMeshRenderer>();

        var balance = unit.GetComponentInChildren<Balance>();

        balance.forceMultiplier = 1.5f;
        

        // The loop runs once, so only the first skinned renderer, index 0, is tinted.
        for (int i = 0; i < 1; i++)
        {

            var renderer = renderers[i];

            renderer.material.color = new Color(0.969f, 0.757f, 0.608f);
        }

    }
    public SkinBoy()
    {
        stateManager = ServiceLocator.GetService<GameState.GameStateManager>();
    }
    public override void DoMove(Rigidbody enemyWeapon, Rigidbody enemyTorso)
    {

    }
}
