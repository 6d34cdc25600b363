/*
 * A Move that runs once at Start. It finds the parent's Unit, sets its Balance force multiplier to
 * 1.5 and sets a skinned mesh's color to 1.5 on every channel. The constructor fetches the game
 * state manager from the service locator.
 */
using Landfall.TABS;
using UnityEngine;
using GameState = Landfall.TABS.GameState;

public class WhiteBoy : Move
{
    Unit unit;

    public GameState.GameStateManager stateManager;

    public void Start()
    {
        unit = transform.parent.GetComponent<Unit>();

        var renderers = unit.GetComponentsInChildren<SkinnedMeshRenderer>();

        var balance = unit.GetComponentInChildren<Balance>();

        balance.forceMultiplier = 1.5f;
        
        // The loop runs once, so only the first skinned renderer, index 0, is recolored.
        for (int i = 0; i < 1; i++)
        {

            var renderer = renderers[i];

            renderer.material.color = new Color(1.5f, 1.5f, 1.5f);
        }

    }
    public WhiteBoy()
    {
        stateManager = ServiceLocator.GetService<GameState.GameStateManager>();
    }
    public override void DoMove(Rigidbody enemyWeapon, Rigidbody enemyTorso)
    {

    }
}
