// Plays the game's part for the mod, and no more: loads it into the stand-in database, spawns
// units through its hooks, lets each fire once and runs the battle in the stand-in frame loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Landfall.TABS;
using Landfall.TABS.AI.Systems;
using UnityEngine;
using GameState = Landfall.TABS.GameState;

/// <summary>
/// Receives the spawn calls of UnitBlueprint.Spawn, passes each one to the mod's UnitMakerHelper,
/// and records every spawned unit so Main can print it and count it afterwards.
/// </summary>
public class Host : ISpawnListener
{
    /// <summary>
    /// Set by Load. The listener methods and Fire all read it, so Load must run before any unit
    /// spawns or fires.
    /// </summary>
    public static LandfallUnitDatabase database;
    /// <summary>
    /// Filled in step with units by UnitSpawned, so entry i here and entry i in units belong to the
    /// same spawn; Main's print loop depends on that pairing.
    /// </summary>
    public List<GameObject> unitObjects = new List<GameObject>();
    public List<UnitBlueprint> units = new List<UnitBlueprint>();

    /// <summary>
    /// The game's load: the mod's units, then NewUnitStats on every unit of the database.
    /// </summary>
    public static void Load()
    {
        database = LandfallUnitDatabase.GetDatabase();
        // CreateNewUnit adds each custom unit to database.Units, so the units made here are
        // already in the list that the loop below configures.
        UnitMakerHelper.SetupCustomUnits();
        // ToList iterates over a snapshot, so the loop is unaffected if NewUnitStats adds units to
        // database.Units; a unit added during the loop gets no NewUnitStats call.
        foreach (var unit in database.Units.ToList())
        {
            UnitMakerHelper.NewUnitStats(unit.Entity.GUID.ToString(), unit, database.Weapons, database.CombatMoves, database.UnitBases, database.Clothes, database);
        }
    }

    public void WeaponSpawned(GameObject weapon, UnitBlueprint unit)
    {
        UnitMakerHelper.EditUnitWeapon(unit.Entity.GUID.ToString(), weapon, unit, database);
    }

    public void MoveSpawned(GameObject move, UnitBlueprint unit, GameObject unitObject)
    {
        UnitMakerHelper.EditUnitCombatMove(unit.Entity.GUID.ToString(), move, unit, unitObject, database);
    }

    public void UnitSpawned(GameObject unitObject, UnitBlueprint unit)
    {
        // Spawn calls this after the unit's weapons and moves have spawned, so WeaponSpawned and
        // MoveSpawned have already run for this unit. Riders spawn after their mount, so they
        // follow it in both lists.
        UnitMakerHelper.EventsAfterSpawn(unitObject, unit, unit.Entity.GUID.ToString());
        unitObjects.Add(unitObject);
        units.Add(unit);
    }

    /// <summary>
    /// The blueprint that a shot of this unit spawns: its own, unless the mod answers another.
    /// </summary>
    public static UnitBlueprint Fire(UnitBlueprint unit)
    {
        // The unit and its GUID string are each passed twice. Print compares the result by
        // reference, so a different blueprint is reported only when the mod returns another
        // object.
        return UnitMakerHelper.EditProjectileUnitType(unit, unit.Entity.GUID.ToString(), unit.Entity.GUID.ToString(), unit, database);
    }

    static int Main(string[] args)
    {
        // Makes float.Parse of SECONDS and the printed numbers use a dot in every locale, so
        // "12.5" always reads as twelve and a half.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // Exit code 2 means bad arguments, either too few of them or an unknown unit name; 0 means
        // the battle ran to its end.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: BLUE_UNIT RED_UNIT [RED_COUNT] [SECONDS]");
            return 2;
        }
        Load();
        foreach (var faction in database.Factions.Where(faction => faction.Units.Count > 0))
        {
            Console.WriteLine("faction {0}: {1} units", faction.Entity.Name, faction.Units.Count);
        }
        Console.WriteLine("custom units: {0}", CustomUnitMaker.dico.Count);
        // Names must match exactly, and the first unit in database order wins if two share a name.
        // A name set by AddUnitToFaction is the one to use here.
        var blue = database.Units.FirstOrDefault(unit => unit.Entity.Name == args[0]);
        var red = database.Units.FirstOrDefault(unit => unit.Entity.Name == args[1]);
        if (blue == null || red == null)
        {
            Console.Error.WriteLine("no unit named {0}", blue == null ? args[0] : args[1]);
            return 2;
        }
        var host = new Host();
        blue.Spawn(Team.Blue, host);
        // RED_COUNT defaults to 1, and zero or a negative number spawns no red unit. A value that
        // is not an integer makes int.Parse throw before anything spawns.
        for (var i = 0; i < (args.Length > 2 ? int.Parse(args[2]) : 1); i++)
        {
            red.Spawn(Team.Red, host);
        }
        // One step before printing runs Start on the behaviours that were added during spawning,
        // so the printout shows units after their first frame. The game state is not yet set to
        // battle at this point.
        FrameLoop.Step(0.02f);
        for (var i = 0; i < host.unitObjects.Count; i++)
        {
            // Works by index because unitObjects and units are filled together.
            host.Print(host.unitObjects[i], host.units[i]);
        }

        // GetService creates the manager on first request and keeps it, so this sets the same
        // instance that any other caller sees.
        ServiceLocator.GetService<GameState.GameStateManager>().GameState = GameState.GameState.BattleState;
        // Each Move in every unit's hierarchy, riders included, fires exactly once, with null for
        // the enemy weapon and the enemy torso.
        foreach (var move in host.unitObjects.SelectMany(unitObject => unitObject.GetComponentsInChildren<Move>()))
        {
            move.DoMove(null, null);
        }
        var teamSystem = EzECS.WorldManager.GetWorld(EzECS.ECSWorlds.Default).GetExistingManager<TeamSystem>();
        // Starts from the counts after the opening step, so only later changes are printed.
        var living = new[] { Team.Blue, Team.Red }.ToDictionary(team => team, team => teamSystem.GetTeamUnits(team).Count);
        var seconds = args.Length > 3 ? float.Parse(args[3]) : 25f;
        // The number of steps is seconds divided by the step length, so the default of 25 seconds
        // gives about 1250 steps of 0.02 seconds each.
        for (var frame = 0; frame < seconds / 0.02f; frame++)
        {
            FrameLoop.Step(0.02f);
            // The keys are copied because living is written inside this loop.
            foreach (var team in living.Keys.ToList())
            {
                var count = teamSystem.GetTeamUnits(team).Count;
                if (count != living[team])
                {
                    living[team] = count;
                    // FrameLoop.time includes the step taken before printing, so the first line
                    // printed here reads 0.04s or later.
                    Console.WriteLine("{0:0.00}s: {1} has {2} living units", FrameLoop.time, team, count);
                }
            }
        }
        return 0;
    }

    void Print(GameObject unitObject, UnitBlueprint unit)
    {
        var spawned = unitObject.GetComponent<Unit>();
        var shot = Fire(unit);
        // The first faction whose list holds this same blueprint object; a unit in no faction
        // prints as "none".
        var faction = database.Factions.FirstOrDefault(candidate => candidate.Units.Contains(unit));
        // Spawn puts a SkinnedMeshRenderer on the unit's "Body" part. Weapons carry a MeshRenderer
        // instead, which this type does not match.
        var body = unitObject.GetComponentInChildren<SkinnedMeshRenderer>();
        Console.WriteLine("{0} ({1}): health {2}, force cost {3}, faction {4}, props {5}, riders {6}", unit.Entity.Name, spawned.Team, unitObject.GetComponent<HealthHandler>().health, unit.forceCost, faction == null ? "none" : faction.Entity.Name, unit.m_props == null ? 0 : unit.m_props.Length, unit.Riders.Length == 0 ? "none" : string.Join(", ", unit.Riders.Select(rider => rider.Entity.Name)));
        Console.WriteLine("  body {0}, {1}, balance force {2}, head scale {3}", body.material.color, body.enabled ? "visible" : "hidden", unitObject.GetComponent<Balance>().forceMultiplier, spawned.Head.localScale);
        if (shot != unit)
        {
            Console.WriteLine("  its shots spawn {0}", shot.Entity.Name);
        }
        // Either hand can be null, because SpawnWeapon returns null when there is no weapon, or
        // when the spawned weapon has no Weapon component.
        foreach (var weapon in new[] { spawned.WeaponHandler.rightWeapon, spawned.WeaponHandler.leftWeapon }.Where(weapon => weapon != null))
        {
            Console.WriteLine("  weapon {0}: scale {1}, cooldown {2}, range {3}, damage {4}, effects {5}", weapon.name, weapon.transform.localScale, weapon.internalCooldown, weapon.maxRange, weapon.GetComponent<CollisionWeapon>().damage, weapon.attackEffects.Length == 0 ? "none" : string.Join(", ", weapon.attackEffects.Select(effect => effect.GetType().Name)));
        }
        // Lists every component on each block move's object except its Transform, which each
        // object always has.
        foreach (var move in unitObject.GetComponentsInChildren<BlockMove>().Select(blockMove => blockMove.gameObject))
        {
            Console.WriteLine("  move {0}: {1}", move.name, string.Join(", ", move.GetComponents<Component>().Where(component => !(component is Transform)).Select(component => component.GetType().Name)));
        }
    }
}
