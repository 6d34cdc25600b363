/*
 * Checks the state Game.Load leaves behind: renamed factions, custom units in CustomUnitMaker.dico
 * with their stats, weapons, moves, clothes, icons and riders, base units left untouched, and how
 * NewUnitStats behaves for a base GUID and for a missing rider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landfall.TABS;
using Xunit;

public class LoadTests
{
    LandfallUnitDatabase database = Game.Load();

    [Fact]
    public void LoadRenamesFactionsAndConfiguresCustomUnits()
    {
        Assert.Equal("Pirates", database.Factions[6].Entity.Name);
        Assert.Equal("Peasant Rebellion", database.Factions[7].Entity.Name);
        var thanos = CustomUnitMaker.dico["Peasant Thanos"];
        Assert.Contains(thanos, database.Units);
        Assert.Contains(thanos, database.Factions[7].Units);
        Assert.Equal(50000f, thanos.health);
        Assert.Equal(17170, thanos.forceCost);
        // Both hands carry weapon 50, checked in right-then-left order.
        Assert.Equal(new[] { database.Weapons[50], database.Weapons[50] }, new[] { thanos.RightWeapon, thanos.LeftWeapon });
        Assert.Equal(new[] { database.CombatMoves[24] }, thanos.objectsToSpawnAsChildren);
        Assert.Same(database.Icons[0], thanos.Entity.Icon);
        Assert.Contains(CustomUnitMaker.dico["Pirate Pawn"], database.Factions[6].Units);
    }

    [Fact]
    public void UnitWearsTheClothesItWasGivenInOrder()
    {
        // Assert.Equal compares sequences element by element, so the props must be these clothes
        // in exactly this order.
        var indices = new[] { 118, 64, 65, 72, 69, 71, 70, 81, 55, 56, 67, 59, 154, 96, 152, 50 };
        Assert.Equal(indices.Select(index => database.Clothes[index]), CustomUnitMaker.dico["Peasant Thanos"].m_props);
    }

    [Fact]
    public void MountCarriesItsRidersInOrder()
    {
        Assert.Equal(new[] { "M1 Abrams Driver", "M1 Abrams Gunner", "Peasant 2" }.Select(name => CustomUnitMaker.dico[name]), CustomUnitMaker.dico["M1 Abrams"].Riders);
        // Order and duplicates count: two Apple Throwers and two Peasants must both appear.
        Assert.Equal(new[] { "Peasant Apple Thrower", "Peasant Archer", "Peasant Apple Thrower", "Peasant", "Peasant" }.Select(name => CustomUnitMaker.dico[name]), CustomUnitMaker.dico["Peasant Ship"].Riders);
    }

    [Fact]
    public void CustomUnitsAreCopiesAndTheBaseUnitsStayAsTheyWere()
    {
        var baseUnit = database.GetUnitByGUID(new Guid("418e995d-524a-440f-8a35-3112b85f3965"));
        var peasant = CustomUnitMaker.dico["Peasant"];
        // A different Entity object with a different GUID shows the custom unit was built from a
        // copy.
        Assert.NotSame(baseUnit.Entity, CustomUnitMaker.dico["Star Platinum"].Entity);
        Assert.NotEqual(baseUnit.Entity.GUID, CustomUnitMaker.dico["Star Platinum"].Entity.GUID);
        // Custom units are registered in the database under their own GUIDs.
        Assert.Same(peasant, database.GetUnitByGUID(peasant.Entity.GUID));
        Assert.StartsWith("Unit ", baseUnit.Entity.Name);
        Assert.Equal(100f, baseUnit.health);
        Assert.Empty(baseUnit.m_props);
        Assert.DoesNotContain(database.Factions, faction => faction.Units.Contains(baseUnit));
    }

    [Fact]
    public void SnakeWithTheBaseSnakesGuidIsNotConfigured()
    {
        var snake = CustomUnitMaker.dico["Snake"];
        Assert.Equal(150f, snake.health);
        Assert.Contains(snake, database.Factions[7].Units);
        // A new blueprint named Snake but run with this GUID stays at 100 health, while the mod's
        // Snake has 150, so the name alone does not trigger the configuration.
        var baseSnake = new UnitBlueprint();
        baseSnake.Entity.Name = "Snake";
        UnitMakerHelper.NewUnitStats("ed36ab6e-c396-4272-ae65-bf852ff75fce", baseSnake, database.Weapons, database.CombatMoves, database.UnitBases, database.Clothes, database);
        Assert.Equal(100f, baseSnake.health);
    }

    [Fact]
    public void RiderThatWasNeverCreatedIsNotFound()
    {
        var rider = CustomUnitMaker.dico["M1 Abrams Rider"];
        // dico is static and shared by every test in the process, so the entry is put back in the
        // finally block even when the assertion fails.
        CustomUnitMaker.dico.Remove("M1 Abrams Rider");
        try
        {
            var unit = CustomUnitMaker.dico["Peasant 2"];
            // Rebuilding Peasant 2 looks up the removed rider by name and throws
            // KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => UnitMakerHelper.NewUnitStats(unit.Entity.GUID.ToString(), unit, database.Weapons, database.CombatMoves, database.UnitBases, database.Clothes, database));
        }
        finally
        {
            CustomUnitMaker.dico["M1 Abrams Rider"] = rider;
        }
    }
}
