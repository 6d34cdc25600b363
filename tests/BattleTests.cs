/*
 * Each test loads the mod through Game.Load, spawns units with Game.Spawn and advances simulated
 * time through FrameLoop.Step before checking what the unit's components changed. Team sizes are
 * read from the shared TeamSystem, so the checks see every unit spawned since the last Game.Load.
 * The snap tests cover the start-up scaling and weapon tuning, killing half of the other team, the
 * battle-only timer, the glow coroutine and the list shuffle.
 */
using System.Collections.Generic;
using System.Linq;
using Landfall.TABS;
using Landfall.TABS.AI.Systems;
using UnityEngine;
using Xunit;
using GameState = Landfall.TABS.GameState;

public class BattleTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this initializer runs before every test: the
    /// host is loaded only once, but the frame loop is cleared and the game is put back into the
    /// placement state each time.
    /// </summary>
    LandfallUnitDatabase database = Game.Load();
    /// <summary>
    /// Field initializers run in declaration order, so this lookup happens after Game.Load.
    /// </summary>
    TeamSystem teamSystem = EzECS.WorldManager.GetWorld(EzECS.ECSWorlds.Default).GetExistingManager<TeamSystem>();

    /// <summary>
    /// Appends a child holding a second SkinnedMeshRenderer so a test can show an effect touches
    /// only the first body; the tests expect this added renderer at index 1. It returns the same
    /// object so it can wrap Game.Spawn directly.
    /// </summary>
    static GameObject WithSecondBody(GameObject unitObject)
    {
        var second = new GameObject("Second Body");
        second.AddComponent<SkinnedMeshRenderer>();
        second.transform.SetParent(unitObject.transform);
        return unitObject;
    }

    /// <summary>
    /// The loop runs while frame &lt; seconds / deltaTime, so 12 s at 0.01 s gives about 1200
    /// steps; float division can move the count by one.
    /// </summary>
    static void Run(float seconds, float deltaTime)
    {
        for (var frame = 0; frame < seconds / deltaTime; frame++)
        {
            FrameLoop.Step(deltaTime);
        }
    }

    /// <summary>
    /// Game.Load leaves the game in placement, so battle-only behaviour starts only after this
    /// call.
    /// </summary>
    static void StartBattle()
    {
        ServiceLocator.GetService<GameState.GameStateManager>().GameState = GameState.GameState.BattleState;
    }

    [Fact]
    public void ColourMoveRecoloursTheFirstBodyAndStrengthensBalance()
    {
        var unitObject = WithSecondBody(Game.Spawn("Star Platinum", Team.Blue));
        // One frame is stepped so the unit's components have run before the checks.
        FrameLoop.Step(0.02f);
        var bodies = unitObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        Assert.Equal(new Color(0.373f, 0.259f, 0.957f), bodies[0].material.color);
        Assert.Equal(Color.white, bodies[1].material.color);
        Assert.Equal(1.5f, unitObject.GetComponent<Balance>().forceMultiplier);
    }

    [Fact]
    public void InvisibleBoyHidesTheFirstBodyOnly()
    {
        var unitObject = WithSecondBody(Game.Spawn("Peasant Hunter", Team.Blue));
        FrameLoop.Step(0.02f);
        var bodies = unitObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        Assert.False(bodies[0].enabled);
        Assert.True(bodies[1].enabled);
        Assert.Equal(1f, unitObject.GetComponent<Balance>().forceMultiplier);
    }

    /// <summary>
    /// Each row gives, for one canSnap value, the damage and cooldown the left and right weapons
    /// must end up with.
    /// </summary>
    [Theory]
    [InlineData(true, 500000f, 500f, 0.01f, 1.12f)]
    [InlineData(false, 5000f, 200f, 0.004f, 0.24f)]
    public void ThanosSnapStartEnlargesTheBodyAndArmsByCanSnap(bool canSnap, float leftDamage, float rightDamage, float leftCooldown, float rightCooldown)
    {
        var unit = Game.Spawn("Peasant Thanos", Team.Blue).GetComponent<Unit>();
        // Set before the first frame so the start-up logic reads the chosen value.
        unit.GetComponentInChildren<ThanosSnap>().canSnap = canSnap;
        FrameLoop.Step(0.02f);
        Assert.Equal("(1.1, 1.4, 1.5)", unit.Head.localScale.ToString());
        Assert.Equal("(1.5, 1.5, 1.5)", unit.Hip.localScale.ToString());
        Assert.Equal("(1.6, 1.2, 1.6)", unit.data.rightHand.localScale.ToString());
        Assert.Equal("(1.1, 1, 1.1)", unit.data.footRight.localScale.ToString());
        Assert.Equal(-1f, unit.data.fallTime);
        Assert.Equal(leftDamage, unit.WeaponHandler.leftWeapon.GetComponent<CollisionWeapon>().damage);
        Assert.Equal(rightDamage, unit.WeaponHandler.rightWeapon.GetComponent<CollisionWeapon>().damage);
        // Cooldowns are compared to 4 decimal places.
        Assert.Equal(leftCooldown, unit.WeaponHandler.leftWeapon.internalCooldown, 4);
        Assert.Equal(rightCooldown, unit.WeaponHandler.rightWeapon.internalCooldown, 4);
        // The BlinkDagger must be the last entry, so it is added after the weapon's existing
        // effects.
        Assert.IsType<BlinkDagger>(unit.WeaponHandler.rightWeapon.attackEffects.Last());
    }

    [Theory]
    [InlineData(5, 3)]
    [InlineData(1, 1)]
    public void SnapKillsHalfOfTheOtherTeamRoundedDown(int enemies, int survivors)
    {
        var snap = Game.Spawn("Peasant Thanos", Team.Blue).GetComponentInChildren<ThanosSnap>();
        Game.Spawn("Peasant", Team.Blue);
        // Blue keeps Thanos and one Peasant (2 units); red gets the given count.
        for (var i = 0; i < enemies; i++)
        {
            Game.Spawn("Peasant", Team.Red);
        }
        FrameLoop.Step(0.02f);
        snap.Snap();
        // Half is rounded down: 5 enemies lose 2 and leave 3, while 1 enemy loses 0 and leaves 1;
        // blue stays at 2.
        Assert.Equal(survivors, teamSystem.GetTeamUnits(Team.Red).Count);
        Assert.Equal(2, teamSystem.GetTeamUnits(Team.Blue).Count);
    }

    [Fact]
    public void UpdateStartsTheTimerOnlyInBattleAndOnlyOnce()
    {
        Game.Spawn("Peasant Thanos", Team.Blue);
        for (var i = 0; i < 8; i++)
        {
            Game.Spawn("Peasant", Team.Red);
        }
        // Twelve seconds in placement kill no one, so the timer does not run before battle.
        Run(12f, 0.01f);
        Assert.Equal(8, teamSystem.GetTeamUnits(Team.Red).Count);
        StartBattle();
        // Still 8 after 10.5 s of battle, but 4 at 12 s, so the snap fires between those times and
        // takes half of 8 only once.
        Run(10.5f, 0.01f);
        Assert.Equal(8, teamSystem.GetTeamUnits(Team.Red).Count);
        Run(1.5f, 0.01f);
        Assert.Equal(4, teamSystem.GetTeamUnits(Team.Red).Count);
    }

    [Fact]
    public void LoadSnapFlashesTwiceLitThenLitThenFadesToUnlit()
    {
        var unitObject = Game.Spawn("Peasant Thanos", Team.Blue);
        FrameLoop.Step(0.02f);
        var hand = unitObject.GetComponentsInChildren<MeshRenderer>().Single(renderer => renderer.name.Contains("HandGuard"));
        var wrist = unitObject.GetComponentsInChildren<MeshRenderer>().Single(renderer => renderer.name.Contains("WristArmor"));
        var routine = unitObject.GetComponentInChildren<ThanosSnap>().LoadSnap();
        // Advances until the coroutine yields a 0.5 s wait; the cast expects every earlier yield
        // to be a WaitForSeconds, and the loop also stops if the routine ends first.
        while (routine.MoveNext() && ((WaitForSeconds)routine.Current).seconds != 0.5f)
        {
        }
        Assert.Equal(new Color(3f, 2.7f, 0.4f, 2f), hand.material.color);
        Assert.Equal(new Color(3f, 2.7f, 0.4f, 2f), wrist.material.color);
        routine.MoveNext();
        // One step later the hand holds half the lit RGB (3, 2.7, 0.4 gives 1.5, 1.35, 0.2) with
        // alpha back at 1.
        Assert.Equal(new Color(1.5f, 1.35f, 0.2f), hand.material.color);
        while (routine.MoveNext())
        {
        }
        // After the routine ends, only red and blue are checked, to one decimal.
        Assert.Equal(0.6f, wrist.material.color.r, 1);
        Assert.Equal(0f, wrist.material.color.b, 1);
    }

    [Fact]
    public void LoadSnapRunsToItsEndWithoutGlowRenderers()
    {
        var unitObject = Game.Spawn("The End", Team.Blue);
        FrameLoop.Step(0.02f);
        // Confirms this unit has no renderer whose name contains ")(", so the loop below shows
        // LoadSnap finishes without throwing when none is found.
        Assert.DoesNotContain(unitObject.GetComponentsInChildren<MeshRenderer>(), renderer => renderer.name.Contains(")("));
        var routine = unitObject.GetComponentInChildren<ThanosSnap>().LoadSnap();
        while (routine.MoveNext())
        {
        }
    }

    [Fact]
    public void ShuffleKeepsTheSameUnits()
    {
        var units = Enumerable.Range(0, 6).Select(i => Game.Spawn("Peasant", Team.Red).GetComponent<Unit>()).ToList();
        var shuffled = new List<Unit>(units);
        new ThanosSnap().Shuffle(shuffled);
        // Ordering both lists by hash code compares them as collections, so only membership and
        // count matter, not order.
        Assert.Equal(units.OrderBy(unit => unit.GetHashCode()), shuffled.OrderBy(unit => unit.GetHashCode()));
    }
}
