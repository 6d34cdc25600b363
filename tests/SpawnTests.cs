/*
 * Spawns custom units and checks what UnitMakerHelper changes on the spawned objects: weapon
 * tuning and added attack effects, cleared or added combat move components, after-spawn events,
 * the unit a barracks projectile makes, and the riders of a mount. Several checks compare against
 * database prefabs to show the edits land on the spawned copy only.
 */
using System;
using System.Linq;
using Landfall.TABS;
using UnityEngine;
using Xunit;

public class SpawnTests
{
    LandfallUnitDatabase database = Game.Load();

    [Fact]
    public void EditUnitWeaponTunesTheSpawnedWeaponOnly()
    {
        var weapon = Game.Spawn("Peasant Thief", Team.Blue).GetComponent<Unit>().WeaponHandler.rightWeapon;
        // Scale and cooldown are compared to 3 decimals.
        Assert.Equal(0.36f, weapon.transform.localScale.x, 3);
        Assert.Equal(0.3f, weapon.internalCooldown, 3);
        // Database weapon 17 keeps scale and cooldown 1, so the tuning applies to the spawned
        // instance only.
        Assert.Equal(1f, database.Weapons[17].transform.localScale.x);
        Assert.Equal(1f, database.Weapons[17].GetComponent<Weapon>().internalCooldown);
        var hunterWeapon = Game.Spawn("Peasant Hunter", Team.Blue).GetComponent<Unit>().WeaponHandler.rightWeapon;
        // The BlinkDagger sits on the weapon's own GameObject.
        Assert.Contains(hunterWeapon.attackEffects, effect => effect is BlinkDagger && effect.gameObject == hunterWeapon.gameObject);
        Assert.Equal(180f, hunterWeapon.GetComponent<CollisionWeapon>().damage);
    }

    [Fact]
    public void DarkPeasantsWeaponClearsTheMovesItWouldSpawn()
    {
        var darkPeasant = Game.Spawn("Dark Peasant", Team.Blue);
        // The blueprint's objectsToSpawnAsChildren is null, so no BlockMove is spawned on the
        // unit.
        Assert.Null(CustomUnitMaker.dico["Dark Peasant"].objectsToSpawnAsChildren);
        Assert.Empty(darkPeasant.GetComponentsInChildren<BlockMove>());
    }

    [Fact]
    public void EditUnitCombatMoveAddsThanosComponents()
    {
        var move = Game.Spawn("Peasant Thanos", Team.Blue).GetComponentInChildren<BlockMove>().gameObject;
        Assert.NotNull(move.GetComponent<PurpleBoy>());
        Assert.NotNull(move.GetComponent<ThanosSnap>());
        // The database move keeps no Move components, so PurpleBoy and ThanosSnap are added only
        // to the spawned copy.
        Assert.Empty(database.CombatMoves[24].GetComponents<Move>());
    }

    [Fact]
    public void EventsAfterSpawnStopsFallsAndTheModsSnakesTimer()
    {
        Assert.False(Game.Spawn("Peasant Hunter", Team.Blue).GetComponent<Unit>().data.canFall);
        var snake = Game.Spawn("Snake", Team.Blue);
        Assert.False(snake.GetComponent<KillAfterSeconds>().enabled);
        snake.GetComponent<KillAfterSeconds>().enabled = true;
        // Called with the base Snake GUID used in LoadTests, EventsAfterSpawn leaves the
        // re-enabled timer on.
        UnitMakerHelper.EventsAfterSpawn(snake, CustomUnitMaker.dico["Snake"], "ed36ab6e-c396-4272-ae65-bf852ff75fce");
        Assert.True(snake.GetComponent<KillAfterSeconds>().enabled);
    }

    [Fact]
    public void EditProjectileUnitTypeAnswersForTheBarracks()
    {
        // Host.Fire gives the unit a blueprint's projectile produces: each barracks yields its own
        // unit type, and the Archer yields itself.
        Assert.Same(CustomUnitMaker.dico["Peasant"], Host.Fire(CustomUnitMaker.dico["Peasant Barracks"]));
        Assert.Same(CustomUnitMaker.dico["Peasant Squire"], Host.Fire(CustomUnitMaker.dico["Peasant Squire Barracks"]));
        Assert.Same(CustomUnitMaker.dico["Peasant Archer"], Host.Fire(CustomUnitMaker.dico["Peasant Archer"]));
        var unit = CustomUnitMaker.dico["Peasant"];
        // A string that is not a GUID fails to parse and throws FormatException.
        Assert.Throws<FormatException>(() => UnitMakerHelper.EditProjectileUnitType(unit, "", "not a guid", unit, database));
    }

    [Fact]
    public void MountSpawnsItsRidersForTheSameTeam()
    {
        var host = new Host();
        CustomUnitMaker.dico["M1 Abrams"].Spawn(Team.Red, host);
        // Spawn order is mount first, then riders; the two names not in the mount's rider list
        // come from nested riders.
        Assert.Equal(new[] { "M1 Abrams", "M1 Abrams Driver", "M1 Abrams Gunner", "Peasant Commander", "Peasant 2", "M1 Abrams Rider" }, host.units.Select(unit => unit.Entity.Name));
        Assert.All(host.unitObjects, unitObject => Assert.Equal(Team.Red, unitObject.GetComponent<Unit>().Team));
    }
}
