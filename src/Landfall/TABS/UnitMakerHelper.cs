/*
 * Configures a set of custom unit blueprints, their weapon objects and their combat-move objects,
 * choosing what to change by exact comparison of each blueprint's Entity.Name. SetupCustomUnits
 * renames two faction entries and passes each unit name with a GUID string to
 * CustomUnitMaker.CreateNewUnit. NewUnitStats then rewrites a matching blueprint's stats, weapons,
 * clothes, child objects, riders and faction icon. EditUnitWeapon tunes a weapon GameObject,
 * EditUnitCombatMove adds components to a move GameObject, and EventsAfterSpawn adjusts components
 * on a unit GameObject. EditProjectileUnitType swaps what a barracks-named parent produces for the
 * Peasant or Peasant Squire blueprint, using GUIDs that NewUnitStats stores in static fields, so
 * NewUnitStats must already have handled those two names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landfall.TABS;
using UnityEngine;
using Landfall.TABS.GameMap;
using UnityEngine.SceneManagement;
using Landfall.TABS.AI.Compatibility;
using Pathfinding.Util;

namespace Landfall.TABS
{
    public class UnitMakerHelper
    {
        /// <summary>
        /// GUID of the blueprint named "Peasant", written only by the "Peasant" block of
        /// NewUnitStats. EditProjectileUnitType reads it when the parent unit is "Peasant
        /// Barracks", so that block must have run before any such lookup. If the "Peasant" name
        /// string changes in one place and not the other, the two methods stop agreeing.
        /// </summary>
        static System.Guid slaveGuid;
        /// <summary>
        /// GUID of the blueprint named "Peasant Squire", written only by the "Peasant Squire" block
        /// of NewUnitStats. EditProjectileUnitType reads it for parents named "Peasant Squire
        /// Barracks", which gives the same ordering rule as the field above: the squire blueprint
        /// must go through NewUnitStats first.
        /// </summary>
        static System.Guid peasantsquireGuid;
        static System.Guid errorGuid;

        /// <summary>
        /// Rewrites the blueprint whose Entity.Name equals one of the strings tested below, and
        /// leaves any other name untouched. Each block tests a different name and every test is
        /// ordinal and case-sensitive. The lists are read by fixed positions only inside the
        /// matching block. Across all blocks the highest indexes are weapons[52], combatMoves[27],
        /// clothes[207] and unitBases[7], so lists shorter than 53, 28, 208 or 8 entries make
        /// List&lt;T&gt; throw ArgumentOutOfRangeException for those names. id is read only by the
        /// Flag Bearer, Snake and Squire 2.0 tests.
        /// </summary>
        public static void NewUnitStats(string id, UnitBlueprint unit, List<GameObject> weapons, List<GameObject> combatMoves, List<GameObject> unitBases, List<GameObject> clothes, LandfallUnitDatabase database)
        {
            // Dagger-armed unit with a single child object. EditUnitWeapon's branch for this same
            // name then shrinks the weapon to 0.3, lowers its range and adds BlinkDagger, so the
            // weapon here is only the starting prefab.
            if (unit.Entity.Name == "Peasant Blink Dagger")
            {
                unit.RightWeapon = weapons[17];
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                // The list-then-ToArray pattern builds a fresh array that replaces the whole
                // objectsToSpawnAsChildren value, so nothing already on the blueprint is kept.
                // Every block that sets this field follows the same replace-not-append rule.
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                unit.forceCost = 350;
                unit.health = 150f;
                // minSizeRandom 1 and maxSizeRandom 1.2 leave a 0.2 spread between the two size
                // bounds.
                unit.maxSizeRandom = 1.2f;
                unit.minSizeRandom = 1f;
                unit.vocalRef = "Farmer Attack Vocals/Farmer";
                unit.deathRef = "Farmer Death Vocals/Farmer";
                // The icon comes from database.Icons by fixed position. The trailing 7 is the same
                // number SetupCustomUnits uses as the Factions index it renames "Peasant
                // Rebellion"; most peasant blocks pass 7, the pirate blocks pass 6.
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[686], unit.Entity.Name, 7);
            }
            // Both hands get weapons[50], and six different combat moves are attached as children.
            // EditUnitWeapon's matching branch divides the weapon scale by 2.5, so a prefab scale
            // of 1 ends at 0.4.
            if (unit.Entity.Name == "Peasant God")
            {
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                // balanceMultiplier 1000 together with balanceForceMultiplier 5 are plain
                // assignments, so the prefab's earlier values are discarded rather than scaled.
                unit.balanceMultiplier = 1000;
                unit.balanceForceMultiplier = 5;
                unit.forceCost = 18000;
                unit.health = 14000f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[6],
                combatMoves[24],
                combatMoves[2],
                combatMoves[9],
                combatMoves[12],
                combatMoves[20]
                }.ToArray();
                // The icon is borrowed from an existing blueprint found by GUID, so this unit
                // shows the same icon as that blueprint; the lookup runs every time this block
                // executes.
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("eaedc2bf-462a-4383-b74d-4224addd8660")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Two-handed variant with a near-fixed size and three combat moves. Its weapon is
            // later shrunk by 1.5 in EditUnitWeapon.
            if (unit.Entity.Name == "Peasant King Assistant")
            {
                unit.RightWeapon = weapons[33];
                // maxSizeRandom 1.251 against minSizeRandom 1.25 is a spread of 0.001, which pins
                // the size value at about 1.25.
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.25f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.holdinigWithTwoHands = true;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 2000;
                unit.forceCost = 8000;
                unit.health = 10000f;
                unit.vocalRef = "Viking Attack Vocals/Jarl";
                unit.deathRef = "Viking Death Vocals/Jarl";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24], combatMoves[20], combatMoves[4] }.ToArray();
                // SetClothes receives the clothing prefabs in the order listed, with null as its
                // second argument; every SetClothes call in this file passes null there.
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[76],
                    clothes[75],
                    clothes[74],
                    clothes[73],
                    clothes[180],
                    clothes[77]}
                ,
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("84cc2daa-9b57-4108-84fd-2f5465bb251c")).Entity.Icon, unit.Entity.Name, 7);
            }
            // The faction number here is 8, not the 7 most peasant blocks use. EditUnitWeapon's
            // branch for this name reshapes the weapon to (1, 1.9, 3) and adds BlinkDagger.
            if (unit.Entity.Name == "Samurai Grandmaster")
            {
                unit.RightWeapon = weapons[45];
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 2000;
                unit.forceCost = 5000;
                unit.health = 6000f;
                // The size bounds 1 to 1.71 give a spread of 0.71, wider than most units in this
                // file.
                unit.maxSizeRandom = 1.71f;
                unit.minSizeRandom = 1f;
                unit.vocalRef = "Dynasty Attack Vocals/Samurai";
                unit.deathRef = "Dynasty Death Vocals/Samurai";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[0], combatMoves[20] }.ToArray();
                // Twelve clothing prefabs are passed, the largest set among the blocks that dress
                // a unit with one call.
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[136],
                    clothes[138],
                    clothes[137],
                    clothes[159],
                    clothes[152],
                    clothes[161],
                    clothes[160],
                    clothes[180],
                    clothes[140],
                    clothes[141],
                    clothes[142],
                    clothes[143],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("d5283af5-4292-480c-b6d1-d6b3e6689a24")).Entity.Icon, unit.Entity.Name, 8);
            }
            // combatMoves[12] appears four times in this array, so the same prefab is listed four
            // times after combatMoves[6].
            if (unit.Entity.Name == "Peasant King")
            {
                unit.forceCost = 9500;
                unit.health = 7000f;
                unit.maxSizeRandom = 1.71f;
                unit.minSizeRandom = 1.2f;
                unit.vocalRef = "Ancient Attack Vocals/Zeus";
                unit.deathRef = "Ancient Death Vocals/Zeus";
                unit.balanceMultiplier = 4000;
                unit.walkBackwardsWhenInRange = false;
                // Both hands get weapons[50]. EditUnitWeapon's branch for this name halves the
                // weapon scale, moves it one unit back along its own axes and adds BlinkDagger and
                // ExplosionEffect.
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[6], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[73],
                    clothes[29],
                    clothes[30],
                    clothes[36],
                    clothes[81],
                },
                null,
                unit);
                // This GUID is the same one the "Peasant Giant" block uses for its icon, so the
                // two units share an icon.
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("a7765c3d-b154-4fee-9ce9-8fdb80a5700e")).Entity.Icon, unit.Entity.Name, 7);
            }
            // walkBackwardsWhenInRange is true here, unlike most blocks, with a different weapon
            // in each hand: weapons[16] right and weapons[17] left.
            if (unit.Entity.Name == "Peasant Soldier")
            {
                unit.forceCost = 1000;
                unit.health = 650f;
                unit.balanceMultiplier = 1000;
                unit.walkBackwardsWhenInRange = true;
                unit.RightWeapon = weapons[16];
                unit.LeftWeapon = weapons[17];
                // combatMoves[12] is listed twice after combatMoves[0], giving a three-entry
                // array.
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[12], combatMoves[12] }.ToArray();
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[129],
                    clothes[130],
                    clothes[118],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("c0c16c86-6f99-440e-9279-7a4aa6c3cbd4")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Uses the same icon GUID as the "Peasant Soldier" block. The size bounds 1.3 and 1.31
            // differ by 0.01, pinning size near 1.3.
            if (unit.Entity.Name == "Peasant Trained Soldier")
            {
                unit.forceCost = 1450;
                unit.health = 1050f;
                unit.balanceMultiplier = 3000;
                unit.walkBackwardsWhenInRange = true;
                unit.maxSizeRandom = 1.31f;
                unit.minSizeRandom = 1.3f;
                unit.RightWeapon = weapons[20];
                unit.LeftWeapon = weapons[17];
                // Six child objects are set, each combat move appearing once.
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[3], combatMoves[24], combatMoves[12], combatMoves[4], combatMoves[13], combatMoves[20] }.ToArray();
                unit.vocalRef = "Ancient Attack Vocals/Minotaur";
                unit.deathRef = "Ancient Death Vocals/Minotaur";
                // Fifteen clothing prefabs are passed; the block for "Peasant Thanos" repeats this
                // exact list and appends clothes[50].
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[118],
                    clothes[64],
                    clothes[65],
                    clothes[72],
                    clothes[69],
                    clothes[71],
                    clothes[70],
                    clothes[81],
                    clothes[55],
                    clothes[56],
                    clothes[67],
                    clothes[59],
                    clothes[154],
                    clothes[96],
                    clothes[152],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("c0c16c86-6f99-440e-9279-7a4aa6c3cbd4")).Entity.Icon, unit.Entity.Name, 7);
            }
            // health 50000 with a single child move. EditUnitWeapon multiplies this name's weapon
            // damage by 500000 and EditUnitCombatMove adds PurpleBoy and ThanosSnap to its moves.
            if (unit.Entity.Name == "Peasant Thanos")
            {
                unit.forceCost = 17170;
                unit.health = 50000f;
                unit.balanceMultiplier = 3000;
                unit.walkBackwardsWhenInRange = true;
                // Both size bounds are 1, so there is no spread at all.
                unit.maxSizeRandom = 1f;
                unit.minSizeRandom = 1f;
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24] }.ToArray();
                unit.vocalRef = "Ancient Attack Vocals/Minotaur";
                unit.deathRef = "Ancient Death Vocals/Minotaur";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                    clothes[118],
                    clothes[64],
                    clothes[65],
                    clothes[72],
                    clothes[69],
                    clothes[71],
                    clothes[70],
                    clothes[81],
                    clothes[55],
                    clothes[56],
                    clothes[67],
                    clothes[59],
                    clothes[154],
                    clothes[96],
                    clothes[152],
                    clothes[50],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("c0c16c86-6f99-440e-9279-7a4aa6c3cbd4")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Storing the GUID here is the only way slaveGuid gets a value, which
            // EditProjectileUnitType needs for "Peasant Barracks" parents. m_props and RightWeapon
            // are set to null, so this unit carries neither.
            if (unit.Entity.Name == "Peasant")
            {
                slaveGuid = unit.Entity.GUID;
                unit.forceCost = 20;
                unit.walkBackwardsWhenInRange = false;
                // Setting m_props to null drops whatever the prefab had in that field; the same
                // line recurs in many blocks below.
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // Gives this blueprint a rider looked up by name in CustomUnitMaker.dico, so that name
            // must already be registered when this block runs. No AddUnitToFaction call appears
            // here; a later mount block lists "Peasant 2" among its own riders.
            if (unit.Entity.Name == "Peasant 2")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["M1 Abrams Rider"] }, unit);
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
            }
            // Passes 6 as the faction number, the index SetupCustomUnits renames "Pirates", and
            // uses Icons[750] like several peasant blocks. EditUnitCombatMove adds SkinBoy to this
            // name's moves.
            if (unit.Entity.Name == "Pesky Human")
            {
                unit.holdinigWithTwoHands = false;
                unit.forceCost = 50;
                unit.walkBackwardsWhenInRange = false;
                unit.health = 200f;
                unit.m_props = null;
                unit.RightWeapon = weapons[26];
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
                // These five clothing prefabs are the same set used by the Farmer Bard, Wizard and
                // Sickle blocks.
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[37],
                clothes[38],
                clothes[40],
                clothes[31],
                clothes[29]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 6);
            }
            // health 9999999 and forceCost 9999 are set outright. EditUnitWeapon multiplies this
            // name's weapon damage by 100000000000 and adds an Explosion component;
            // EditUnitCombatMove adds NeonBoy.
            if (unit.Entity.Name == "Your mom")
            {
                unit.forceCost = 9999;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 9999999f;
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.vocalRef = "Ancient Attack Vocals/Minotaur";
                unit.deathRef = "Ancient Death Vocals/Minotaur";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[3], combatMoves[24], combatMoves[25] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[187],
                },
                null,
                unit);
                // Faction number 8, the same as the Samurai Grandmaster and Thor blocks.
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 8);
            }
            // animationMultiplier is multiplied, not assigned, so the result depends on the
            // prefab: a value of 1 becomes 20, a value of 0.5 becomes 10.
            if (unit.Entity.Name == "Drunk Peasant")
            {
                unit.animationMultiplier *= 20f;
                unit.forceCost = 10;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // fleesWithinThisManyMeters 20 paired with movementSpeedMuiltiplier 10; RightWeapon is
            // null, so the unit has no right-hand weapon.
            if (unit.Entity.Name == "Peasant Coward")
            {
                unit.fleesWithinThisManyMeters = 20f;
                unit.forceCost = 60;
                unit.walkBackwardsWhenInRange = false;
                unit.movementSpeedMuiltiplier = 10f;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // fleesWithinThisManyMeters 8 with a 1.5 speed multiplier. The faction number is 1 and
            // the icon Icons[690], unlike the 7 most peasant blocks pass.
            if (unit.Entity.Name == "Farmer Bard")
            {
                unit.fleesWithinThisManyMeters = 8f;
                unit.forceCost = 60;
                unit.walkBackwardsWhenInRange = false;
                unit.movementSpeedMuiltiplier = 1.5f;
                unit.m_props = null;
                unit.RightWeapon = weapons[12];
                unit.vocalRef = "Farmer Attack Vocals/Farmer";
                unit.deathRef = "Farmer Death Vocals/Farmer";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[37],
                clothes[38],
                clothes[40],
                clothes[31],
                clothes[29]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[690], unit.Entity.Name, 1);
            }
            // animationMultiplier is assigned 6.834223 rather than multiplied, so the prefab value
            // is replaced. The "Peasant Fast Zombie" and "Peasant Zombie Giant" blocks use the
            // same value, and EditUnitCombatMove adds GreenBoy to all three.
            if (unit.Entity.Name == "Peasant Zombie")
            {
                unit.forceCost = 300;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 500f;
                unit.RightWeapon = null;
                unit.animationMultiplier = (6.834223f);
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[7] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // Both hands hold weapons[17]. This name is also handled in EditUnitWeapon
            // (BlinkDagger, damage times 18), EditUnitCombatMove (InvisibleBoy) and
            // EventsAfterSpawn (canFall set false), so changes to the name must be made in all
            // four places.
            if (unit.Entity.Name == "Peasant Hunter")
            {
                unit.forceCost = 1650;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 3000f;
                unit.RightWeapon = weapons[17];
                unit.LeftWeapon = weapons[17];
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                // Four child objects: combatMoves[12], [7], [20] and [0].
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[7], combatMoves[20], combatMoves[0] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // Same animation value and child objects as the "Peasant Zombie" block, with speed
            // multiplier 5, health 400 and forceCost 450.
            if (unit.Entity.Name == "Peasant Fast Zombie")
            {
                unit.forceCost = 450;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 400f;
                unit.movementSpeedMuiltiplier = 5f;
                unit.RightWeapon = null;
                unit.animationMultiplier = (6.834223f);
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[7] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // animationMultiplier 6.934223 differs from the zombie blocks' 6.834223 by 0.1.
            // holdinigWithTwoHands is false with weapons[26] in the right hand, and
            // EditUnitCombatMove adds WhiteBoy.
            if (unit.Entity.Name == "Peasant Ghoul")
            {
                unit.forceCost = 750;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.m_props = null;
                unit.health = 650f;
                unit.movementSpeedMuiltiplier = 7f;
                unit.RightWeapon = weapons[26];
                unit.animationMultiplier = (6.934223f);
                unit.vocalRef = "Ancient Attack Vocals/Minotaur";
                unit.deathRef = "Ancient Death Vocals/Minotaur";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[7] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // Size bounds 2.1 and 2.15 give a 0.05 spread, with balanceMultiplier 9000 and speed
            // multiplier 0.8 below the usual 1.
            if (unit.Entity.Name == "Peasant Zombie Giant")
            {
                unit.forceCost = 3500;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 2000f;
                unit.movementSpeedMuiltiplier = 0.8f;
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.maxSizeRandom = 2.15f;
                unit.minSizeRandom = 2.1f;
                unit.animationMultiplier = (6.834223f);
                unit.balanceMultiplier = 9000;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[7] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[750], unit.Entity.Name, 7);
            }
            // Identical to the "Peasant Jester" block except for forceCost 600 against 300,
            // weapons[17] against no weapon, holdinigWithTwoHands false and icon Icons[725]
            // against Icons[726].
            if (unit.Entity.Name == "Peasant Dagger Jester")
            {
                unit.forceCost = 600;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.m_props = null;
                unit.health = 300f;
                unit.movementSpeedMuiltiplier = 3f;
                unit.RightWeapon = weapons[17];
                unit.maxSizeRandom = 1f;
                unit.minSizeRandom = 1f;
                unit.animationMultiplier = (2.4f);
                unit.balanceMultiplier = 9000;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                // combatMoves[3] and combatMoves[4] each appear twice, giving six entries with
                // [12] first and [0] last.
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[3], combatMoves[4], combatMoves[3], combatMoves[4], combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[45]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[725], unit.Entity.Name, 7);
            }
            // Same settings as the dagger variant above but with RightWeapon null; its icon is
            // Icons[726].
            if (unit.Entity.Name == "Peasant Jester")
            {
                unit.forceCost = 300;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 300f;
                unit.movementSpeedMuiltiplier = 3f;
                unit.RightWeapon = null;
                unit.maxSizeRandom = 1f;
                unit.minSizeRandom = 1f;
                unit.animationMultiplier = (2.4f);
                unit.balanceMultiplier = 9000;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[3], combatMoves[4], combatMoves[3], combatMoves[4], combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[45]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[726], unit.Entity.Name, 7);
            }
            // Both hands hold weapons[27], faction number 8. EditUnitWeapon's branch for this name
            // scales the weapon to zero and sets it to fire 5 objects with spread 10.
            if (unit.Entity.Name == "Thor (No Hammer)")
            {
                unit.forceCost = 6000;
                unit.health = 2000f;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.holdinigWithTwoHands = false;
                unit.LeftWeapon = weapons[27];
                unit.RightWeapon = weapons[27];
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[25] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[725], unit.Entity.Name, 8);
            }
            // This block sets no child objects and no clothes, so those fields keep whatever the
            // blueprint already had. Its faction number is 3, which appears in no other block.
            if (unit.Entity.Name == "Fan Shield")
            {
                unit.forceCost = 150;
                unit.walkBackwardsWhenInRange = false;
                unit.RightWeapon = weapons[20];
                unit.LeftWeapon = weapons[40];
                unit.vocalRef = "Ancient Attack Vocals/Shield bearer";
                unit.deathRef = "Ancient Death Vocals/Shield bearer";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[763], unit.Entity.Name, 3);
            }
            // weapons[13] right and weapons[8] left with a near-fixed size of 1.25. The "Wizard"
            // block uses the same weapons, size and speed with higher health and cost.
            if (unit.Entity.Name == "Peasant Apprentice")
            {
                unit.RightWeapon = weapons[13];
                unit.LeftWeapon = weapons[8];
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.25f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 1250;
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                // Three child objects: combatMoves[0], [12] and [5].
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[12], combatMoves[5] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[781], unit.Entity.Name, 7);
            }
            // Faction number 1 with Icons[781], the icon the "Peasant Apprentice" and "Peasant
            // Kicker" blocks also use. EditUnitWeapon's branch for this name attaches
            // MeleeWeaponSpawn components to the weapon's collision object.
            if (unit.Entity.Name == "Wizard")
            {
                unit.RightWeapon = weapons[13];
                unit.LeftWeapon = weapons[8];
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.25f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 2250;
                unit.health = 1500f;
                unit.vocalRef = "Farmer Attack Vocals/Harvester";
                unit.deathRef = "Farmer Death Vocals/Harvester";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[12], combatMoves[3],combatMoves[9], combatMoves[20] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[37],
                clothes[38],
                clothes[40],
                clothes[31],
                clothes[29]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[781], unit.Entity.Name, 1);
            }
            // Size bounds 2 and 2.051 and balanceMultiplier 6000. No child objects are assigned,
            // so the blueprint keeps its existing list.
            if (unit.Entity.Name == "Peasant Giant")
            {
                unit.forceCost = 3000;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.balanceMultiplier = 6000;
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.maxSizeRandom = 2.051f;
                unit.minSizeRandom = 2f;
                unit.health = 1200f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("a7765c3d-b154-4fee-9ce9-8fdb80a5700e")).Entity.Icon, unit.Entity.Name, 7);
            }
            // health 10, the lowest value set in this method. EditUnitWeapon's branch sets this
            // weapon's scale to 0.3 and then multiplies it by 1.2, ending at 0.36.
            if (unit.Entity.Name == "Peasant Thief")
            {
                unit.forceCost = 50;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[17];
                unit.health = 10f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).Entity.Icon, unit.Entity.Name, 7);
            }
            // The GUID stored here is the only source of peasantsquireGuid, which
            // EditProjectileUnitType needs for "Peasant Squire Barracks" parents. The icon GUID is
            // shared with the Thief and Snake Trainer blocks.
            if (unit.Entity.Name == "Peasant Squire")
            {
                peasantsquireGuid = unit.Entity.GUID;
                unit.forceCost = 90;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[17];
                unit.health = 120f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Two-handed with weapons[21]. The icon GUID is the one the "Peasant Spear Rusher"
            // block also reads for its targetingPriorityMultiplier and icon.
            if (unit.Entity.Name == "Peasant Spear")
            {
                unit.forceCost = 150;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[21];
                unit.health = 300f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("02e63eb6-a1eb-4c34-80f7-e0c33a2bd974")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Copies targetingPriorityMultiplier from the blueprint found by GUID at the moment
            // this block runs. The seven-piece clothing set below is reused by many later blocks.
            if (unit.Entity.Name == "Peasant Spear Rusher")
            {
                unit.forceCost = 350;
                unit.walkBackwardsWhenInRange = true;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[21];
                unit.movementSpeedMuiltiplier = 7f;
                unit.health = 350f;
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("02e63eb6-a1eb-4c34-80f7-e0c33a2bd974")).targetingPriorityMultiplier;
                unit.vocalRef = "Ancient Attack Vocals/Zeus";
                unit.deathRef = "Ancient Death Vocals/Zeus";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[16], combatMoves[9] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("02e63eb6-a1eb-4c34-80f7-e0c33a2bd974")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Runs only when id is not the GUID string the "Peasant Commander" block reads its
            // targetingPriorityMultiplier from. An empty or any other id passes the test.
            if (unit.Entity.Name == "Peasant Flag Bearer" && id != "b5941f16-ab13-455b-9a53-8f5302538ef9")
            {
                unit.forceCost = 450;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[13];
                unit.movementSpeedMuiltiplier = 7f;
                unit.health = 450f;
                // Reads targetingPriorityMultiplier from the same GUID as the Spear Rusher block,
                // while the icon comes from the GUID the Samurai Grandmaster block uses.
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("02e63eb6-a1eb-4c34-80f7-e0c33a2bd974")).targetingPriorityMultiplier;
                unit.vocalRef = "Ancient Attack Vocals/Zeus";
                unit.deathRef = "Ancient Death Vocals/Zeus";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[16], combatMoves[9] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                clothes[180],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("d5283af5-4292-480c-b6d1-d6b3e6689a24")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Two-handed with weapons[20] and health 100. EditUnitWeapon sets this weapon's scale
            // to 1.2 on each axis and its cooldown to 0.8.
            if (unit.Entity.Name == "Peasant Shield")
            {
                unit.forceCost = 100;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[20];
                unit.health = 100f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("f1336a63-fe02-410e-93d5-582788be64f4")).Entity.Icon, unit.Entity.Name, 7);
            }
            // health 20 with weapons[51]. EditUnitWeapon's branch doubles this weapon's maxRange.
            if (unit.Entity.Name == "Peasant Apple Thrower")
            {
                unit.forceCost = 150;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[51];
                unit.health = 20f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[754], unit.Entity.Name, 7);
            }
            
            // Two-handed with weapons[31]. EditUnitWeapon's branch stretches the weapon to (1.1,
            // 2.49, 1.1) and sets attackSpeedM to 4.
            if (unit.Entity.Name == "Peasant Halberd")
            {
                unit.forceCost = 350;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[31];
                unit.health = 350f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[716], unit.Entity.Name, 7);
            }
            // Shares weapons[10] and Icons[765] with the "Sickle" block; this one uses faction
            // number 7, health 190 and no clothes.
            if (unit.Entity.Name == "Peasant Sickle")
            {
                unit.forceCost = 160;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[10];
                unit.health = 190f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[765], unit.Entity.Name, 7);
            }
            // Faction number 1 with the five-piece clothing set also used by the Farmer Bard and
            // Wizard blocks.
            if (unit.Entity.Name == "Sickle")
            {
                unit.forceCost = 140;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[10];
                unit.health = 150f;
                unit.vocalRef = "Farmer Attack Vocals/Farmer";
                unit.deathRef = "Farmer Death Vocals/Farmer";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[37],
                clothes[38],
                clothes[40],
                clothes[31],
                clothes[29]
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[765], unit.Entity.Name, 1);
            }
            // Both hands hold weapons[13]; EditUnitWeapon sets this weapon's scale to 1.2 on each
            // axis and its cooldown to 0.8.
            if (unit.Entity.Name == "Snake Trainer")
            {
                unit.forceCost = 300;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[13];
                unit.LeftWeapon = weapons[13];
                unit.health = 130f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Two-handed with weapons[14] and health 35. Its icon GUID is shared with the "Peasant
            // Super Archer" block, and both are used as riders by several mount blocks further
            // down.
            if (unit.Entity.Name == "Peasant Archer")
            {
                unit.forceCost = 130;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.health = 35f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("10e7d506-2f85-42da-9f45-c0935229dcf1")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Same weapon and icon as the archer block but forceCost 8000 and health 200;
            // EditUnitWeapon makes it fire 20 objects with spread 10.
            if (unit.Entity.Name == "Peasant Super Archer")
            {
                unit.forceCost = 8000;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.health = 200f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("10e7d506-2f85-42da-9f45-c0935229dcf1")).Entity.Icon, unit.Entity.Name, 7);
            }
            // weapons[9] right and weapons[8] left, health 30, Icons[754], the icon shared with
            // the Apple Thrower, Tear Gas and Grenadier blocks.
            if (unit.Entity.Name == "Peasant Potion Thrower")
            {
                unit.forceCost = 130;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[9];
                unit.LeftWeapon = weapons[8];
                unit.health = 30f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[754], unit.Entity.Name, 7);
            }
            // Copies targetingPriorityMultiplier from the blueprint whose GUID also supplies the
            // Soldier icons. animationMultiplier is assigned 2.5 outright.
            if (unit.Entity.Name == "Peasant Fencer")
            {
                unit.forceCost = 500;
                unit.walkBackwardsWhenInRange = true;
                unit.holdinigWithTwoHands = false;
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("c0c16c86-6f99-440e-9279-7a4aa6c3cbd4")).targetingPriorityMultiplier;
                unit.animationMultiplier = 2.5f;
                // EditUnitWeapon's branch for this name triples the damage of this weapon's
                // CollisionWeapon.
                unit.RightWeapon = weapons[23];
                unit.health = 300f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                // Three child objects: combatMoves[4], [20] and [3].
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[4], combatMoves[20], combatMoves[3] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[29],
                clothes[40],
                clothes[193],
                clothes[177],
                clothes[47],
                clothes[197],
                clothes[45],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[708], unit.Entity.Name, 7);
            }
            // Both hands hold weapons[13]. EditUnitWeapon's branch for this name multiplies damage
            // by 7 and borrows the force curve of database.Weapons[13].
            if (unit.Entity.Name == "Peasant Sword Spinner")
            {
                unit.forceCost = 300;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[13];
                unit.LeftWeapon = weapons[13];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[19] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[773], unit.Entity.Name, 7);
            }
            // Both hands hold weapons[43], like the plain Mace Spinner block, but health is 12500
            // and forceCost 20300; the icon Icons[773] matches the Sword Spinner and Longsword
            // blocks.
            if (unit.Entity.Name == "Peasant Mace Spinner God")
            {
                unit.forceCost = 20300;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[43];
                unit.LeftWeapon = weapons[43];
                unit.health = 12500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[19] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[773], unit.Entity.Name, 7);
            }
            // Same weapons, child objects and clothes as the god variant above with health 500,
            // forceCost 1300 and icon Icons[712].
            if (unit.Entity.Name == "Peasant Mace Spinner")
            {
                unit.forceCost = 1300;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[43];
                unit.LeftWeapon = weapons[43];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0], combatMoves[19] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[712], unit.Entity.Name, 7);
            }
            // Two-handed with weapons[13] in the right hand only; EditUnitWeapon's branch sets its
            // scale to (1.5, 1.4, 0.9) and multiplies damage by 7.
            if (unit.Entity.Name == "Peasant Longsword")
            {
                unit.forceCost = 500;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[13];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[773], unit.Entity.Name, 7);
            }
            // Only the right hand holds weapons[9]; the Grenadier block below uses the same weapon
            // in both hands with otherwise matching values.
            if (unit.Entity.Name == "Peasant Tear Gas")
            {
                unit.forceCost = 355;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[9];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[754], unit.Entity.Name, 7);
            }
            // EditUnitWeapon's branch for this name sets cooldown to 5 and then to 3, so 3 is the
            // value that remains.
            if (unit.Entity.Name == "Peasant Grenadier")
            {
                unit.forceCost = 355;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[9];
                unit.LeftWeapon = weapons[9];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[754], unit.Entity.Name, 7);
            }
            // Two-handed with weapons[21] and health 100; one child object, combatMoves[5].
            if (unit.Entity.Name == "Peasant Flamethrower")
            {
                unit.forceCost = 670;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[21];
                unit.health = 100f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[5] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[713], unit.Entity.Name, 7);
            }
            // health 1000000000 and forceCost 50000 with faction number 8. EditUnitWeapon
            // multiplies this name's damage by 10000000000000000, and EditUnitCombatMove adds five
            // components to each move.
            if (unit.Entity.Name == "The End")
            {
                unit.forceCost = 50000;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[50];
                unit.LeftWeapon = weapons[50];
                unit.health = 1000000000f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                // Six child objects: combatMoves[5], [12], [2], [3], [4] and [6].
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[5],combatMoves[12],
                combatMoves[2],
                combatMoves[3],
                combatMoves[4],
                combatMoves[6] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[73],
                clothes[50],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[713], unit.Entity.Name, 8);
            }
            // No vocalRef or deathRef is set, so those keep whatever the blueprint already had;
            // the same holds for the "Peasant Sniper" block.
            if (unit.Entity.Name == "Peasant Gunner")
            {
                unit.forceCost = 1070;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.health = 35f;
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[735], unit.Entity.Name, 7);
            }
            // Same weapon, health and clothes as the Gunner block with forceCost 1570.
            // EditUnitWeapon's branch multiplies this weapon's range by 10 and sets cooldown 4.
            if (unit.Entity.Name == "Peasant Sniper")
            {
                unit.forceCost = 1570;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.health = 35f;
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[735], unit.Entity.Name, 7);
            }
            // Reads targetingPriorityMultiplier from the blueprint with the same GUID string that
            // the Flag Bearer test excludes as id. The name is also looked up by the Gunner rider
            // block below.
            if (unit.Entity.Name == "Peasant Commander")
            {
                unit.forceCost = 1200;
                unit.walkBackwardsWhenInRange = true;
                unit.holdinigWithTwoHands = false;
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("b5941f16-ab13-455b-9a53-8f5302538ef9")).targetingPriorityMultiplier;
                unit.RightWeapon = weapons[20];
                unit.maxSizeRandom = 1.21f;
                unit.minSizeRandom = 1.2f;
                unit.health = 100f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[744], unit.Entity.Name, 7);
            }
            // Two-handed with weapons[4]. EditUnitWeapon's branch for this name sets damage to
            // 1400 and clears objectsToSpawnAsChildren on the blueprint it receives.
            if (unit.Entity.Name == "Peasant Bone Mage")
            {
                unit.forceCost = 3000;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[4];
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[58],
                clothes[40],
                clothes[177],
                clothes[47],
                clothes[173],
                clothes[176],
                clothes[174],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[782], unit.Entity.Name, 7);
            }
            // Nine child objects, with combatMoves[27] listed four times. forceCost 50000 matches
            // "The End", the highest forceCost set in this method.
            if (unit.Entity.Name == "Chaos Peasant")
            {
                unit.RightWeapon = weapons[18];
                unit.LeftWeapon = weapons[18];
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.25f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 50000;
                unit.health = 15000f;
                unit.vocalRef = "Viking Attack Vocals/Jarl";
                unit.deathRef = "Viking Death Vocals/Jarl";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24], combatMoves[20], combatMoves[4],combatMoves[27], combatMoves[27], combatMoves[27], combatMoves[27], combatMoves[18], combatMoves[19] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[744], unit.Entity.Name, 8);
            }
            // Both hands hold weapons[11]. EditProjectileUnitType swaps what a parent with this
            // name produces for the blueprint whose GUID the "Peasant" block stored.
            if (unit.Entity.Name == "Peasant Barracks")
            {
                unit.forceCost = 2500;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[11];
                unit.LeftWeapon = weapons[11];
                unit.health = 3000f;
                unit.vocalRef = "Farmer Attack Vocals/Scarecrow";
                unit.deathRef = "Farmer Death Vocals/Scarecrow";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("6311a5fa-8a01-42b6-828b-e9dc62e4f7c6")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Same as the barracks block above with forceCost 3500; EditProjectileUnitType maps
            // this parent to the blueprint stored by the "Peasant Squire" block.
            if (unit.Entity.Name == "Peasant Squire Barracks")
            {
                unit.forceCost = 3500;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[11];
                unit.LeftWeapon = weapons[11];
                unit.health = 3000f;
                unit.vocalRef = "Farmer Attack Vocals/Scarecrow";
                unit.deathRef = "Farmer Death Vocals/Scarecrow";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("6311a5fa-8a01-42b6-828b-e9dc62e4f7c6")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Skips the call whose id equals the GUID string that SetupCustomUnits passes with
            // "Snake" and that supplies the vocal references below. EventsAfterSpawn uses the same
            // test before disabling KillAfterSeconds.
            if (unit.Entity.Name == "Snake" && id != "ed36ab6e-c396-4272-ae65-bf852ff75fce")
            {
                unit.forceCost = 200;
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("e255e083-7421-4353-9fbd-48435bf6e396")).targetingPriorityMultiplier;
                unit.vocalRef = database.GetUnitByGUID(new Guid("ed36ab6e-c396-4272-ae65-bf852ff75fce")).vocalRef;
                unit.deathRef = database.GetUnitByGUID(new Guid("ed36ab6e-c396-4272-ae65-bf852ff75fce")).deathRef;
                unit.excludeFromWinCondition = false;
                unit.maxSizeRandom = 2.71f;
                unit.minSizeRandom = 2.7f;
                // health is multiplied, so the result scales with the prefab: a base of 100
                // becomes 150.
                unit.health *= 1.5f;
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("418e995d-524a-440f-8a35-3112b85f3965")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Skips the call whose id equals the GUID string read for targeting, vocals and icon
            // inside this block.
            if (unit.Entity.Name == "Squire 2.0" && id != "8f4d6831-f796-4bbe-b681-3bed18cfddc5")
            {
                unit.forceCost = 700;
                unit.holdinigWithTwoHands = false;
                unit.animationMultiplier = 2f;
                unit.RightWeapon = weapons[13];
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).targetingPriorityMultiplier;
                unit.vocalRef = database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).vocalRef;
                unit.deathRef = database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).deathRef;
                // combatMoves[20] appears twice.
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[20], combatMoves[20] }.ToArray();
                unit.maxSizeRandom = 1.21f;
                unit.minSizeRandom = 1.2f;
                unit.health = 400f;
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[48],
                clothes[174],
                clothes[175],
                clothes[176],
                clothes[72],
                clothes[52],
                clothes[67],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).Entity.Icon, unit.Entity.Name, 8);
            }
            // The last of the three assignments to objectsToSpawnAsChildren is the one kept: a
            // single combatMoves[0]. EditUnitWeapon's branch for this name sets the same field to
            // null on the blueprint it is given, so the outcome depends on which of the two runs
            // last.
            if (unit.Entity.Name == "Dark Peasant")
            {
                unit.forceCost = 10000;
                unit.walkBackwardsWhenInRange = false;
                unit.RightWeapon = weapons[4];
                unit.LeftWeapon = weapons[4];
                unit.m_props = null;
                unit.maxSizeRandom = 1.2f;
                unit.minSizeRandom = 1.2f;
                unit.health = 10000f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject>().ToArray();
                unit.objectsToSpawnAsChildren = null;
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[73],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[704], unit.Entity.Name, 7);
            }
            // weapons[6] right and weapons[13] left, with faction number 6, the index
            // SetupCustomUnits renames "Pirates".
            if (unit.Entity.Name == "Pirate Pawn")
            {
                unit.forceCost = 200;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = weapons[6];
                unit.LeftWeapon = weapons[13];
                unit.health = 400f;
                unit.vocalRef = "Viking Attack Vocals/Jarl";
                unit.deathRef = "Viking Death Vocals/Jarl";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[773], unit.Entity.Name, 6);
            }
            // health is multiplied by 1200, so a base of 100 becomes 120000. balanceMultiplier
            // 300000 is the highest value set in this method. EditUnitCombatMove adds PurpleBoy to
            // this name's moves.
            if (unit.Entity.Name == "Star Platinum")
            {
                unit.forceCost = 10000;
                unit.walkBackwardsWhenInRange = false;
                unit.RightWeapon = weapons[26];
                unit.LeftWeapon = weapons[26];
                unit.m_props = null;
                unit.balanceMultiplier = 300000;
                unit.maxSizeRandom = 1.251f;
                unit.movementSpeedMuiltiplier = 3;
                unit.minSizeRandom = 1.2f;
                unit.animationMultiplier = (3.2343242f);
                unit.health *= 1200f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[17],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[736], unit.Entity.Name, 8);
            }
            // Same health multiplication and size bounds as the block above but with weapons[14];
            // EditUnitWeapon makes this weapon fire 30 objects with spread 15, and
            // EditUnitCombatMove adds YellowBoy.
            if (unit.Entity.Name == "The World")
            {
                unit.forceCost = 9000;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.m_props = null;
                unit.RightWeapon = weapons[14];
                unit.maxSizeRandom = 1.251f;
                unit.movementSpeedMuiltiplier = 3;
                unit.minSizeRandom = 1.2f;
                unit.animationMultiplier = (2.5234232f);
                unit.health *= 1200f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[17],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[736], unit.Entity.Name, 8);
            }
            // The rider is looked up by the name "Peasant Commander" in CustomUnitMaker.dico. No
            // AddUnitToFaction call is made; this blueprint is itself named as a rider in a later
            // mount block.
            if (unit.Entity.Name == "M1 Abrams Gunner")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint>(){ CustomUnitMaker.dico["Peasant Commander"] }, unit);
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.maxSizeRandom = 1.251f;
                unit.movementSpeedMuiltiplier = 3;
                unit.minSizeRandom = 1.2f;
                unit.animationMultiplier = (2.5234232f);
                unit.health = 1000f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24] }.ToArray();
            }
            // No weapon and no faction entry; another mount block lists this name as a rider. Size
            // bounds 1.4 and 1.451.
            if (unit.Entity.Name == "M1 Abrams Driver")
            {
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = false;
                unit.RightWeapon = null;
                unit.maxSizeRandom = 1.451f;
                unit.movementSpeedMuiltiplier = 3;
                unit.minSizeRandom = 1.4f;
                unit.animationMultiplier = (2.5234232f);
                unit.health = 1000f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24] }.ToArray();
            }
            // Also has no faction entry; the "Peasant 2" block names it as its rider.
            // EditUnitWeapon's branch replaces what the weapon's projectile spawns on hit.
            if (unit.Entity.Name == "M1 Abrams Rider")
            {
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.2f;
                unit.animationMultiplier = (2.5234232f);
                unit.health = 1000f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[24] }.ToArray();
            }
            // EditUnitWeapon's branch for this name sets cooldown 3 and makes the projectile spawn
            // the object taken from database.Weapons[50].
            if (unit.Entity.Name == "Peasant Rocket Launcher")
            {
                unit.forceCost = 1750;
                unit.walkBackwardsWhenInRange = false;
                unit.holdinigWithTwoHands = true;
                unit.RightWeapon = weapons[14];
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.2f;
                unit.animationMultiplier = (2.5234232f);
                unit.health = 500f;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[814], unit.Entity.Name, 7);
            }
            // Faction number 6 with Icons[735], the icon the Gunner and Sniper blocks also use.
            // EditUnitWeapon makes this weapon fire 10 objects with a recoil of 100.
            if (unit.Entity.Name == "Blunderbuss")
            {
                unit.forceCost = 1000;
                unit.walkBackwardsWhenInRange = true;
                unit.RightWeapon = weapons[49];
                unit.holdinigWithTwoHands = true;
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.2f;
                unit.health = 120f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[735], unit.Entity.Name, 6);
            }
            // balanceMultiplier 1000 and balanceForceMultiplier 5, the same pair as the "Peasant
            // God" block, with three clothing prefabs.
            if (unit.Entity.Name == "Pirate Swordsman")
            {
                unit.RightWeapon = weapons[34];
                unit.holdinigWithTwoHands = true;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.balanceForceMultiplier = 5;
                unit.forceCost = 200;
                unit.health = 400f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[196],
                clothes[197],
                clothes[198],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[773], unit.Entity.Name, 6);
            }
            // Both hands hold weapons[52], the highest weapons index in this method, with one
            // child object, combatMoves[18].
            if (unit.Entity.Name == "Pirate Paddler")
            {
                unit.RightWeapon = weapons[52];
                unit.LeftWeapon = weapons[52];
                unit.movementSpeedMuiltiplier = 1;
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 300;
                unit.health = 300f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[18] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[198],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8d0c7f5c-78a0-4cc0-ac5c-ab7f6ff74978")).Entity.Icon, unit.Entity.Name, 6);
            }
            // Both hands are null and the size bounds 0.7 and 0.71 make it smaller than default.
            // clothes[207] is the highest clothes index used in this method.
            if (unit.Entity.Name == "Pirate Slave")
            {
                unit.RightWeapon = null;
                unit.LeftWeapon = null;
                unit.walkBackwardsWhenInRange = true;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 10;
                unit.health = 50f;
                unit.maxSizeRandom = 0.71f;
                unit.minSizeRandom = 0.7f;
                unit.vocalRef = "Viking Attack Vocals/Jarl";
                unit.deathRef = "Viking Death Vocals/Jarl";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[207],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("8f70b9ae-dc45-47c5-954e-22a415c747df")).Entity.Icon, unit.Entity.Name, 6);
            }
            // objectsToSpawnAsChildren gets an empty array, not null, so no child objects come
            // from the blueprint's previous list.
            if (unit.Entity.Name == "Pirate Slapper")
            {
                unit.forceCost = 300;
                unit.health = 200f;
                unit.holdinigWithTwoHands = false;
                unit.vocalRef = "Ancient Attack Vocals/Minotaur";
                unit.deathRef = "Ancient Death Vocals/Minotaur";
                unit.balanceMultiplier = 1000;
                unit.walkBackwardsWhenInRange = false;
                unit.RightWeapon = weapons[26];
                unit.objectsToSpawnAsChildren = new List<GameObject>().ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[198],
                clothes[196],
                clothes[177],
                clothes[195],
                clothes[205],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("fab949d9-af69-4bb0-be55-8452318c4fc4")).Entity.Icon, unit.Entity.Name, 6);
            }
            // Vocal and death references are copied from the blueprint whose GUID the Squire 2.0
            // block also reads. EditUnitWeapon makes this weapon fire 4 objects with spread 7.
            if (unit.Entity.Name == "Pirate Drunk")
            {
                unit.forceCost = 300;
                unit.health = 650f;
                unit.balanceMultiplier = 1000;
                unit.walkBackwardsWhenInRange = true;
                unit.LeftWeapon = weapons[9];
                unit.RightWeapon = weapons[9];
                unit.vocalRef = database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).vocalRef;
                unit.deathRef = database.GetUnitByGUID(new Guid("8f4d6831-f796-4bbe-b681-3bed18cfddc5")).deathRef;
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[52],
                clothes[206],
                clothes[195],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("3b783180-e117-45ff-933e-5a3094cc5113")).Entity.Icon, unit.Entity.Name, 6);
            }
            // Riders are set before UnitBase; the rider list repeats names, "Peasant Apple
            // Thrower" and "Peasant" each twice, for five riders in all. Each name must already be
            // in CustomUnitMaker.dico; SetupCustomUnits creates these three names earlier in its
            // list than this one.
            if (unit.Entity.Name == "Peasant Ship")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> {
                    CustomUnitMaker.dico["Peasant Apple Thrower"],
                    CustomUnitMaker.dico["Peasant Archer"],
                    CustomUnitMaker.dico["Peasant Apple Thrower"],
                    CustomUnitMaker.dico["Peasant"],
                    CustomUnitMaker.dico["Peasant"],
                },
                unit);
                unit.forceCost = 800;
                // unitBases[7] is the highest unitBases index used, so unitBases needs at least 8
                // entries whenever this block runs.
                unit.UnitBase = unitBases[7];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("bcd1c815-9329-4f4e-876d-5a16c523b207")).Entity.Icon, unit.Entity.Name, 7);
            }
            // One archer rider on unitBases[1], the base the "Peasant Horse" block also uses.
            if (unit.Entity.Name == "Peasant War Mammoth")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant Archer"] },
                unit);
                unit.forceCost = 2700;
                unit.UnitBase = unitBases[1];
                unit.walkBackwardsWhenInRange = false;
                unit.movementSpeedMuiltiplier = 1f;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.health = 3000f;
                unit.vocalRef = "Tribal Attack Vocals/Mammoth";
                unit.deathRef = "Tribal Death Vocals/Mammoth";
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[21],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("bd8472cd-5c2f-43c3-a8d1-e5400512255d")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Three riders on unitBases[3], the base also given to the mount block that follows.
            if (unit.Entity.Name == "Peasant Wheelbarrow")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant"], CustomUnitMaker.dico["Peasant Apple Thrower"], CustomUnitMaker.dico["Peasant Apple Thrower"] },
                unit);
                unit.forceCost = 700;
                unit.UnitBase = unitBases[3];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.health = 300f;
                unit.RightWeapon = null;
                unit.movementSpeedMuiltiplier = 3;
                unit.vocalRef = "Misc Attack Vocals/Peasant";
                unit.deathRef = "Misc Death Vocals/Peasant";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("acf22d38-c3c6-4461-8cd4-92f80aec8bf1")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Riders are three blueprints looked up by name, two of them created in
            // SetupCustomUnits after this one. balanceForceMultiplier and balanceMultiplier are
            // both multiplied by 9, so a prefab value of 2 becomes 18. EditUnitCombatMove adds
            // SkinBoy to this name's moves.
            if (unit.Entity.Name == "M1 Abrams")
            {
                CustomUnitMaker.Riders(
                    new List<UnitBlueprint> { CustomUnitMaker.dico["M1 Abrams Driver"], CustomUnitMaker.dico["M1 Abrams Gunner"], CustomUnitMaker.dico["Peasant 2"] }
                , unit);
                unit.forceCost = 3500;
                unit.UnitBase = unitBases[3];
                unit.balanceForceMultiplier *= 9f;
                unit.balanceMultiplier *= 9f;
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = null;
                unit.health = 2700f;
                unit.movementSpeedMuiltiplier = 0.6f;
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("acf22d38-c3c6-4461-8cd4-92f80aec8bf1")).Entity.Icon, unit.Entity.Name, 7);
            }
            // One "Peasant" rider on unitBases[4], with weapons[18] as the right-hand weapon.
            if (unit.Entity.Name == "Peasant Catapult")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant"] }, unit);
                unit.forceCost = 2050;
                unit.UnitBase = unitBases[4];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = weapons[18];
                unit.movementSpeedMuiltiplier = 3f;
                unit.health = 400f;
                unit.vocalRef = "Medieval Attack Vocals/Catapult";
                unit.deathRef = "Medieval Death Vocals/Catapult";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("f6434166-9ef4-4dd4-83af-3b991d99cee7")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Size bounds 0.7 and 0.71 make this mount smaller than default while it carries an
            // archer rider on unitBases[1].
            if (unit.Entity.Name == "Peasant Horse")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant Archer"] },
                unit);
                unit.forceCost = 500;
                unit.UnitBase = unitBases[1];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.movementSpeedMuiltiplier = 3f;
                unit.health = 400f;
                unit.maxSizeRandom = 0.71f;
                unit.minSizeRandom = 0.7f;
                unit.vocalRef = "Tribal Attack Vocals/Mammoth";
                unit.deathRef = "Tribal Death Vocals/Mammoth";
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[734], unit.Entity.Name, 7);
            }
            // One "Peasant" rider on unitBases[5] with weapons[25]; the god variant below uses the
            // same base, weapon and rider.
            if (unit.Entity.Name == "Peasant Ballista")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant"] },
                unit);
                unit.forceCost = 1750;
                unit.UnitBase = unitBases[5];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = weapons[25];
                unit.health = 300f;
                unit.movementSpeedMuiltiplier = 3f;
                unit.vocalRef = "Ancient Attack Vocals/Ballista";
                unit.deathRef = "Ancient Death Vocals/Ballista";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("a358721a-7086-4a2c-b027-2db952214b2e")).Entity.Icon, unit.Entity.Name, 7);
            }
            // Same as the ballista block above with forceCost 25750 and health 19000.
            // EditUnitWeapon's branch makes this weapon fire 15 objects with spread 5.
            if (unit.Entity.Name == "Peasant Ballista God")
            {
                CustomUnitMaker.Riders(new List<UnitBlueprint> { CustomUnitMaker.dico["Peasant"] },
                unit);
                unit.forceCost = 25750;
                unit.UnitBase = unitBases[5];
                unit.walkBackwardsWhenInRange = false;
                unit.m_props = null;
                unit.RightWeapon = weapons[25];
                unit.health = 19000f;
                unit.movementSpeedMuiltiplier = 3f;
                unit.vocalRef = "Ancient Attack Vocals/Ballista";
                unit.deathRef = "Ancient Death Vocals/Ballista";
                CustomUnitMaker.AddUnitToFaction(unit, database.GetUnitByGUID(new Guid("a358721a-7086-4a2c-b027-2db952214b2e")).Entity.Icon, unit.Entity.Name, 7);
            }
            // health is multiplied by 900, so a base of 100 becomes 90000.
            // targetingPriorityMultiplier comes from the same GUID lookup the Snake block uses.
            if (unit.Entity.Name == "Pirate Captain")
            {
                unit.forceCost = 1000;
                unit.targetingPriorityMultiplier = database.GetUnitByGUID(new Guid("e255e083-7421-4353-9fbd-48435bf6e396")).targetingPriorityMultiplier;
                unit.vocalRef = "Pirate Attack Vocals/Harpoon";
                unit.deathRef = "Pirate Death Vocals/Harpoon";
                unit.maxSizeRandom = 1.7f;
                unit.minSizeRandom = 1.6f;
                unit.excludeFromWinCondition = false;
                unit.RightWeapon = weapons[19];
                unit.health *= 900f;
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[0] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[100],
                clothes[195],
                clothes[198],
                clothes[196],
                clothes[197],
                clothes[90],
                },
                null,
                unit);
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[744], unit.Entity.Name, 6);
            }
            // combatMoves[12] is listed twelve times and no other move appears. No weapon is
            // assigned here, so the blueprint keeps its existing RightWeapon.
            if (unit.Entity.Name == "Peasant Kicker")
            {
                unit.maxSizeRandom = 1.251f;
                unit.minSizeRandom = 1.25f;
                unit.movementSpeedMuiltiplier = 2f;
                unit.holdinigWithTwoHands = false;
                unit.walkBackwardsWhenInRange = false;
                unit.balanceMultiplier = 1000;
                unit.forceCost = 600;
                unit.health = 500f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12], combatMoves[12] }.ToArray();
                CustomUnitMaker.AddUnitToFaction(unit, database.Icons[781], unit.Entity.Name, 7);
            }
            // Sets no forceCost and makes no AddUnitToFaction call; the block only sets weapon,
            // health, vocals, one child object and four clothing prefabs.
            if (unit.Entity.Name == "Pirate Ship Rider")
            {
                unit.RightWeapon = weapons[52];
                unit.holdinigWithTwoHands = true;
                unit.walkBackwardsWhenInRange = false;
                unit.health = 150f;
                unit.vocalRef = "Viking Attack Vocals/Headbutter";
                unit.deathRef = "Viking Death Vocals/Headbutter";
                unit.objectsToSpawnAsChildren = new List<GameObject> { combatMoves[4] }.ToArray();
                CustomUnitMaker.SetClothes(new List<GameObject>
                {
                clothes[196],
                clothes[195],
                clothes[198],
                clothes[197],
                },
                null,
                unit);
            }
        }
        /// <summary>
        /// Adjusts components on a unit GameObject for two names. Each GetComponent call returns
        /// null in Unity when the component is missing, so the object must carry the component the
        /// branch reads or the following member access throws.
        /// </summary>
        public static void EventsAfterSpawn(GameObject unitObject, UnitBlueprint unit, string id)
        {
            // Same name and id test as the Snake block of NewUnitStats. Only the KillAfterSeconds
            // component is disabled, not removed, so it can be re-enabled later.
            if (unit.Entity.Name == "Snake" && id != "ed36ab6e-c396-4272-ae65-bf852ff75fce")
            {
                unitObject.GetComponent<KillAfterSeconds>().enabled = false;
            }
            if (unit.Entity.Name == "Peasant Hunter")
            {
                // Reads the Unit component's data object; the same name gets BlinkDagger in
                // EditUnitWeapon and InvisibleBoy in EditUnitCombatMove.
                unitObject.GetComponent<Unit>().data.canFall = false;
            }
        }

        /// <summary>
        /// Tunes one weapon GameObject for the unit whose name matches. Sub-components are reached
        /// with GetComponent, which searches only the same GameObject and returns null when absent,
        /// so a weapon missing RangeWeapon, MeleeWeapon or CollisionWeapon throws inside the branch
        /// that needs it. Many branches reassign attackEffects from
        /// GetComponents&lt;AttackEffect&gt;() after adding components, so the array reflects
        /// whatever AttackEffect components the object carries at that moment. Where localScale is
        /// multiplied and then assigned a fixed vector, the fixed vector is the final scale.
        /// </summary>
        public static void EditUnitWeapon(string id, GameObject weapon, UnitBlueprint unit, LandfallUnitDatabase database)
        {
            if (unit.Entity.Name == "Pirate Slave Captor")
            {
                // Assigns a fixed scale of 0.1 on each axis, ignoring the prefab's scale.
                weapon.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            }
            if (unit.Entity.Name == "Hay Basher")
            {
                // Scale (4, 2, 4) replaces the prefab's; maxRange is doubled, so a range of 3
                // becomes 6.
                weapon.transform.localScale = new Vector3(4f, 2f, 4f);
                weapon.GetComponent<Weapon>().maxRange *= 2f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Blinker Master")
            {
                // Dividing scale by 1.5 turns a prefab scale of 1 into about 0.667. maxRange is
                // multiplied by 5, so 2 becomes 10.
                weapon.transform.localScale /= 1.5f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.GetComponent<Weapon>().maxRange *= 5f;
                weapon.AddComponent<BlinkDagger>();
                // Reassigned after AddComponent so the array includes BlinkDagger if that
                // component is an AttackEffect.
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Shouter")
            {
                // Multiplying by 0 gives a zero scale on every axis, whatever the prefab's scale
                // was.
                weapon.transform.localScale *= 0f;
                weapon.GetComponent<Weapon>().maxRange *= 2.5f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Peasant Blink Dagger")
            {
                // maxRange is reduced to 80 percent, so a range of 2 becomes 1.6; BlinkDagger is
                // added before the attackEffects refresh.
                weapon.GetComponent<Weapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.AddComponent<BlinkDagger>();
                weapon.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Hunter")
            {
                weapon.GetComponent<Weapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.AddComponent<BlinkDagger>();
                // CollisionWeapon is looked up on the weapon's own GameObject and its damage
                // multiplied by 18, so 40 becomes 720.
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().damage *= 18;
                weapon.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Dagger Jester")
            {
                // Same range, cooldown and scale as the blink dagger branch but without adding
                // BlinkDagger.
                weapon.GetComponent<Weapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Samurai Grandmaster")
            {
                // maxRange *= 1f leaves range unchanged; the line recurs in several branches.
                weapon.transform.localScale = new Vector3(1f, 1.9f, 3f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.AddComponent<BlinkDagger>();
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant God")
            {
                // Dividing scale by 2.5 turns 1 into 0.4. screenShakeMultiplier is reached through
                // Weapon, MeleeWeapon and CollisionWeapon, all on the same GameObject, and
                // multiplied by 5.
                weapon.transform.localScale /= 2.5f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.AddComponent<BlinkDagger>();
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 5f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant King Assistant")
            {
                // Scale divided by 1.5 and cooldown 0.5; attackEffects is refreshed with no
                // component added beforehand.
                weapon.transform.localScale /= 1.5f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant King")
            {
                // Scale is halved, then Translate(Vector3.back) moves the weapon one unit
                // backwards along its own local axes, which is Unity's default space for
                // Translate.
                weapon.transform.localScale /= 2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.AddComponent<BlinkDagger>();
                weapon.AddComponent<ExplosionEffect>();
                weapon.transform.Translate(Vector3.back);
                // screenShakeMultiplier is multiplied by 7 after BlinkDagger and ExplosionEffect
                // are added; attackEffects is refreshed last so both additions are visible to it.
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 7f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Soldier")
            {
                // Scale is multiplied by 1.2, so a prefab scale of 1 becomes 1.2; range is kept.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Peasant Apprentice")
            {
                // Same scale and cooldown changes as the Soldier branch above.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Wizard")
            {
                // Scale times 1.2, then two MeleeWeaponSpawn components are added to the
                // GameObject of the first CollisionWeapon found in the weapon's hierarchy, one
                // copying objectToSpawn from database.Weapons[46] and one from
                // database.Weapons[50]. Both source weapons must carry a MeleeWeaponSpawn beside
                // their CollisionWeapon or the read throws.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponentInChildren<CollisionWeapon>().gameObject.AddComponent<MeleeWeaponSpawn>().objectToSpawn = database.Weapons[46].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                weapon.GetComponentInChildren<CollisionWeapon>().gameObject.AddComponent<MeleeWeaponSpawn>().objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                // GetComponent returns the first MeleeWeaponSpawn on that object, and its pos is
                // set to spawn at the contact point.
                weapon.GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().pos = MeleeWeaponSpawn.Pos.ContactPoint;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
            }
            if (unit.Entity.Name == "Peasant Thief")
            {
                // Scale is set to 0.3 and then multiplied by 1.2, ending at 0.36 on each axis.
                weapon.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Squire")
            {
                // 0.9 multiplied by 1.2 gives a final scale of 1.08 on each axis; cooldown 0.6.
                weapon.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.6f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "M1 Abrams Rider")
            {
                // 0.7 multiplied by 1.2 gives 0.84 per axis. The new ObjectToSpawn takes its
                // object from database.Weapons[50]'s MeleeWeaponSpawn.
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.transform.localScale *= 1.2f;
                var hitSpawn = new ObjectToSpawn();
                hitSpawn.objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                // Writes into the object the RangeWeapon references as its projectile, replacing
                // the ProjectileHit's objectsToSpawn with a one-entry array holding hitSpawn.
                weapon.GetComponentInChildren<Weapon>().GetComponent<RangeWeapon>().objectToSpawn.GetComponentInChildren<ProjectileHit>().objectsToSpawn = new List<ObjectToSpawn>() { hitSpawn }.ToArray();
                // maxRange times 4, so a range of 10 becomes 40.
                weapon.GetComponent<Weapon>().maxRange *= 4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Rocket Launcher")
            {
                // Final scale 0.84 per axis. hitSpawn.objectToSpawn is assigned twice; the
                // database.Weapons[50] value is the one kept.
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.transform.localScale *= 1.2f;
                var hitSpawn = new ObjectToSpawn();
                hitSpawn.objectToSpawn = database.Weapons[46].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                hitSpawn.objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                weapon.GetComponentInChildren<Weapon>().GetComponent<RangeWeapon>().objectToSpawn.GetComponentInChildren<ProjectileHit>().objectsToSpawn = new List<ObjectToSpawn>() { hitSpawn }.ToArray();
                weapon.GetComponent<Weapon>().maxRange *= 4f;
                // Cooldown 3 and range times 4.
                weapon.GetComponent<Weapon>().internalCooldown = 3f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Ballista God")
            {
                // hitSpawn ends with the database.Weapons[50] spawn object; this branch sets no
                // scale.
                var hitSpawn = new ObjectToSpawn();
                hitSpawn.objectToSpawn = database.Weapons[46].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                hitSpawn.objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                weapon.GetComponentInChildren<Weapon>().GetComponent<RangeWeapon>().objectToSpawn.GetComponentInChildren<ProjectileHit>().objectsToSpawn = new List<ObjectToSpawn>() { hitSpawn }.ToArray();
                weapon.GetComponent<Weapon>().maxRange *= 4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
                // numberOfObjects 15 and spread 5 on the RangeWeapon beside Weapon.
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 15;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 5f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Spear")
            {
                // Scale 1 per axis times 1.2 gives 1.2; maxRange times 1.2 turns 5 into 6.
                weapon.transform.localScale = new Vector3(1, 1f, 1f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1.2f;
                weapon.GetComponent<Weapon>().internalCooldown = 1f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Spear Rusher")
            {
                // Same as the spear branch with cooldown 0.5 instead of 1.
                weapon.transform.localScale = new Vector3(1, 1f, 1f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1.2f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Shield")
            {
                // Scale 1.2 per axis and cooldown 0.8; the Snake Trainer branch below uses the
                // same values.
                weapon.transform.localScale = new Vector3(1f, 1f, 1f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.8f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Snake Trainer")
            {
                weapon.transform.localScale = new Vector3(1f, 1f, 1f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.8f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Apple Thrower")
            {
                // Scale times 1.2 on the prefab's own scale, range doubled, cooldown 0.4.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 2f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Sickle")
            {
                // The multiply is followed by a fixed assignment, so the final scale is 0.35 on
                // each axis.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Sickle")
            {
                // Same as the Peasant Sickle branch: final scale 0.35, cooldown 0.4.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Peasant Archer")
            {
                // Final scale 0.7 per axis. maxRange is multiplied by 3 and then by 5, a factor of
                // 15, so a range of 10 becomes 150.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 3f;
                weapon.GetComponent<Weapon>().maxRange *= 5f;
                // ExplosionEffect is added before attackEffects is refreshed. numberOfObjects 1
                // and spread 2 are set on the RangeWeapon beside Weapon.
                weapon.AddComponent<ExplosionEffect>();
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 1;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.6f;
            }
            if (unit.Entity.Name == "Peasant Super Archer")
            {
                // Final scale 0.7 and range times 15, as in the archer branch, but 20 objects with
                // spread 10 and no ExplosionEffect or attackEffects refresh.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 3f;
                weapon.GetComponent<Weapon>().maxRange *= 5f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 20;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 10f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
            }
            if (unit.Entity.Name == "The World")
            {
                // Final scale 0.1 per axis, range times 15, 30 objects with spread 15.
                // internalCooldown is set through the RangeWeapon reference rather than Weapon.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
                weapon.GetComponent<Weapon>().maxRange *= 3f;
                weapon.GetComponent<Weapon>().maxRange *= 5f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 30;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 15f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 0.4f;
            }
            if (unit.Entity.Name == "Peasant Gunner")
            {
                // Final scale (1, 0.1, 2.5), range times 15, 2 objects with spread 3 and cooldown
                // 0.3 set through RangeWeapon.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(1f, 0.1f, 2.5f);
                weapon.GetComponent<Weapon>().maxRange *= 3f;
                weapon.GetComponent<Weapon>().maxRange *= 5f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 2;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 3f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 0.3f;
            }
            if (unit.Entity.Name == "Peasant Sniper")
            {
                // maxRange times 10 turns 10 into 100. numberOfObjects 10, charge 1 and cooldown 4
                // are set on the RangeWeapon.
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 10f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 10;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().charge = 1f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 4f;
            }
            if (unit.Entity.Name == "Peasant Commander")
            {
                // Scale 0.3 per axis, range times 5.5 so 2 becomes 11, cooldown 1.9.
                weapon.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                weapon.GetComponent<Weapon>().maxRange *= 5.5f;
                weapon.GetComponent<Weapon>().internalCooldown = 1.9f;
            }
            if (unit.Entity.Name == "Peasant Halberd")
            { 
                // Final scale (1.1, 2.49, 1.1). attackSpeedM 4 and cooldown 0.79 are plain
                // assignments.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(1.1f, 2.49f, 1.1f);
                weapon.GetComponent<Weapon>().internalCooldown = 0.79f;
                weapon.GetComponent<Weapon>().attackSpeedM = 4f;
            }
            if (unit.Entity.Name == "Peasant Potion Thrower")
            {
                // Scale times 1.2, range times 4, cooldown 0.5; attackEffects is refreshed before
                // the range change.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().maxRange *= 4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Chaos Peasant")
            {
                // Final scale 2 on each axis, range times 8 and internalCooldown 0.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(2f, 2f, 2f);
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().maxRange *= 8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0f;
            }
            if (unit.Entity.Name == "Peasant Barracks")
            {
                // attackEffects is refreshed before the final scale of 0.01 per axis; range times
                // 8 and cooldown 0.5.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
                weapon.GetComponent<Weapon>().maxRange *= 8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Peasant Squire Barracks")
            {
                // Same as the barracks branch above with cooldown 0.8.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
                weapon.GetComponent<Weapon>().maxRange *= 8f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.8f;
            }
            if (unit.Entity.Name == "Pirate Pawn")
            {
                // Only scale times 1.2 and an attackEffects refresh.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
            }
            if (unit.Entity.Name == "Star Platinum")
            {
                // Cooldown 0.4 and MeleeWeapon maxRange times 0.8. The force curve is taken from
                // database.Weapons[50]'s MeleeWeapon, curveForce is multiplied by 1.3,
                // onImpactForce is set to 6600, damage is multiplied by 18 and screen shake by 15.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[50].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().onImpactForce = 6600f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 18;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 15f;
            }
            if (unit.Entity.Name == "Your mom")
            {
                // Follows the same pattern as the branch above with an Explosion component added;
                // damage is multiplied by 100000000000, so 1 becomes 1e11, and screen shake by 55.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[50].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.AddComponent<Explosion>();
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().onImpactForce = 6600f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().damage *= 100000000000f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 55f;
            }
            if (unit.Entity.Name == "Peasant Thanos")
            {
                // Same pattern with onImpactForce 9999 and damage times 500000, so 2 becomes
                // 1000000.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[50].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.AddComponent<Explosion>();
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().onImpactForce = 9999f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().damage *= 500000;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 55f;
            }
            if (unit.Entity.Name == "The End")
            {
                // Same pattern with damage times 10000000000000000 and screen shake times 80.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[50].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.AddComponent<Explosion>();
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().onImpactForce = 9999f;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().damage *= 10000000000000000;
                weapon.GetComponent<Weapon>().GetComponent<CollisionWeapon>().screenShakeMultiplier *= 80f;
            }
            if (unit.Entity.Name == "Blunderbuss")
            {
                // Final scale (0.7, 0.8, 0.95). The RangeWeapon gets cooldown 2.4, shootRecoil
                // 100, 10 objects, spread 6 and projectileSpeedSpread 3.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.7f, 0.8f, 0.95f);
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 2.4f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().shootRecoil = 100f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 10;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 6f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().projectileSpeedSpread = 3f;
            }
            if (unit.Entity.Name == "M1 Abrams Gunner")
            {
                // Final scale 0.7 per axis. Range times 4 through the RangeWeapon, cooldown 0.2, 5
                // objects, spread 6.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().maxRange *= 4f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 0.2f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 5;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 6f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().projectileSpeedSpread = 3f;
            }
            if (unit.Entity.Name == "Dark Peasant")
            {
                // Final scale is zero on each axis. Range times 1.26, so 10 becomes 12.6.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(0f, 0f, 0f);
                weapon.GetComponent<Weapon>().maxRange *= 1.26f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.4f;
                // Sets objectsToSpawnAsChildren to null on the blueprint passed in, overriding
                // what the NewUnitStats block for this name assigned if that ran earlier.
                unit.objectsToSpawnAsChildren = new List<GameObject>().ToArray();
                unit.objectsToSpawnAsChildren = null;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 10;
                // RangeWeapon and MeleeWeapon both sit on the weapon's GameObject, so both chains
                // resolve to the CollisionWeapon GetComponent finds there; damage is set to 1700
                // and the weapon needs both components.
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().GetComponent<CollisionWeapon>().damage = 1700;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage = 1700;
            }
            if (unit.Entity.Name == "Peasant Bone Mage")
            {
                // Final scale (1, 1.6, 0.7), range times 1.26 and cooldown 0.9; the blueprint's
                // child object list is cleared to null as in the branch above.
                weapon.transform.localScale *= 1.2f;
                weapon.transform.localScale = new Vector3(1f, 1.6f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 1.26f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.9f;
                unit.objectsToSpawnAsChildren = new List<GameObject>().ToArray();
                unit.objectsToSpawnAsChildren = null;
                // Six objects with spread 35 and damage set to 1400 through both the RangeWeapon
                // and MeleeWeapon paths.
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 6;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().GetComponent<CollisionWeapon>().damage = 1400;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage = 1400;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 35f;
            }
            if (unit.Entity.Name == "Peasant Ballista")
            {
                // Scale times 1.2, range times 4 and cooldown 3.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 3f;
            }
            if (unit.Entity.Name == "Peasant Catapult")
            {
                // Scale times 1.2, range times 3 and cooldown 2.
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().maxRange *= 3f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 2f;
            }
            if (unit.Entity.Name == "Peasant")
            {
                // Range reduced to 80 percent and cooldown 1; no scale change.
                weapon.GetComponent<Weapon>().maxRange *= 0.8f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 1f;
            }
            if (unit.Entity.Name == "Fan Shield")
            {
                // Range times 1.4, so 5 becomes 7, and cooldown 0.5.
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Pirate Drunk")
            {
                // Range times 1.4 and cooldown 0.8, then 4 objects, spread 7 and
                // projectileSpeedSpread 3 on the RangeWeapon.
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().internalCooldown = 0.8f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 4;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 7f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().projectileSpeedSpread = 3f;
            }
            if (unit.Entity.Name == "Thor (No Hammer)")
            {
                // Scale is zero on each axis. Five objects with spread 10 and cooldown 0.3 are set
                // on the RangeWeapon.
                weapon.transform.localScale = new Vector3(0f, 0f, 0f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 5;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().spread = 10f;
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().internalCooldown = 0.3f;
            }
            if (unit.Entity.Name == "Peasant Fencer")
            {
                // Scale (0.9, 1, 0.7) and cooldown 0.6; CollisionWeapon damage is tripled, so 30
                // becomes 90.
                weapon.transform.localScale = new Vector3(0.9f, 1f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 3f;
            }
            if (unit.Entity.Name == "Peasant Sword Spinner")
            {
                // Scale (1.5, 1.4, 0.9), range times 1.4, maxAngle 1.6. The force curve comes from
                // database.Weapons[13]'s MeleeWeapon, curveForce times 1.3, damage times 7.
                weapon.transform.localScale = new Vector3(1.5f, 1.4f, 0.9f);
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.GetComponent<Weapon>().maxAngle = 1.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[13].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 7f;
            }
            if (unit.Entity.Name == "Peasant Mace Spinner God")
            {
                // Same as the sword spinner branch plus a MeleeWeaponSpawn on the first
                // CollisionWeapon's GameObject copying database.Weapons[50]'s spawn object, set to
                // the contact point; damage is multiplied by 20.
                weapon.transform.localScale = new Vector3(1.5f, 1.4f, 0.9f);
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.3f;
                weapon.GetComponent<Weapon>().maxAngle = 1.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[13].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.GetComponentInChildren<CollisionWeapon>().gameObject.AddComponent<MeleeWeaponSpawn>().objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                weapon.GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().pos = MeleeWeaponSpawn.Pos.ContactPoint;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 20f;
            }
            if (unit.Entity.Name == "Peasant Mace Spinner")
            {
                // Only maxAngle 1.6 and damage times 7; scale, range and cooldown stay as the
                // prefab had them.
                weapon.GetComponent<Weapon>().maxAngle = 1.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 7f;
            }
            if (unit.Entity.Name == "Peasant Longsword")
            {
                // Same as the sword spinner branch with cooldown 0.7.
                weapon.transform.localScale = new Vector3(1.5f, 1.4f, 0.9f);
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.7f;
                weapon.GetComponent<Weapon>().maxAngle = 1.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[13].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 7f;
            }
            if (unit.Entity.Name == "Squire 2.0")
            {
                // Scale (1, 1.4, 0.9), cooldown 0.7 and damage times 5; the force curve again
                // comes from database.Weapons[13].
                weapon.transform.localScale = new Vector3(1f, 1.4f, 0.9f);
                weapon.GetComponent<Weapon>().maxRange *= 1.4f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.7f;
                weapon.GetComponent<Weapon>().maxAngle = 1.6f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve = database.Weapons[13].GetComponent<Weapon>().GetComponent<MeleeWeapon>().forceCurve;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().curveForce *= 1.3f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 5f;
            }
            if (unit.Entity.Name == "Peasant Trained Soldier")
            {
                // (1.5, 1.3, 0.8) times 1.2 gives a final scale of (1.8, 1.56, 0.96); damage is
                // multiplied by 4.
                weapon.transform.localScale = new Vector3(1.5f, 1.3f, 0.8f);
                weapon.transform.localScale *= 1.2f;
                weapon.GetComponent<Weapon>().GetComponent<MeleeWeapon>().GetComponent<CollisionWeapon>().damage *= 4f;
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 0.5f;
            }
            if (unit.Entity.Name == "Peasant Tear Gas")
            {
                // Five objects per shot, range doubled and cooldown 3.
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.GetComponent<Weapon>().GetComponent<RangeWeapon>().numberOfObjects = 5;
                weapon.GetComponent<Weapon>().maxRange *= 2f;
                weapon.GetComponent<Weapon>().internalCooldown = 3f;
            }
            if (unit.Entity.Name == "Peasant Grenadier")
            {
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                // Cooldown is set to 5 and later to 3, so 3 remains. The projectile's
                // ProjectileHit gets one entry spawning database.Weapons[50]'s object.
                weapon.GetComponent<Weapon>().internalCooldown = 5f;
                var hitSpawn = new ObjectToSpawn();
                hitSpawn.objectToSpawn = database.Weapons[50].GetComponentInChildren<CollisionWeapon>().GetComponent<MeleeWeaponSpawn>().objectToSpawn;
                weapon.GetComponentInChildren<Weapon>().GetComponent<RangeWeapon>().objectToSpawn.GetComponentInChildren<ProjectileHit>().objectsToSpawn = new List<ObjectToSpawn>() { hitSpawn }.ToArray();
                weapon.GetComponent<Weapon>().maxRange *= 2f;
                weapon.GetComponent<Weapon>().internalCooldown = 3f;
            }
            if (unit.Entity.Name == "Peasant Flamethrower")
            {
                // Scale 0.7 per axis, range doubled, cooldown 3.
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                weapon.GetComponent<Weapon>().maxRange *= 2f;
                weapon.GetComponent<Weapon>().internalCooldown = 3f;
            }
            if (unit.Entity.Name == "Peasant Flag Bearer")
            {
                // Scale 1 per axis, range unchanged and cooldown 1.
                weapon.GetComponent<Weapon>().attackEffects = weapon.GetComponents<AttackEffect>();
                weapon.transform.localScale = new Vector3(1f, 1f, 1f);
                weapon.GetComponent<Weapon>().maxRange *= 1f;
                weapon.GetComponent<Weapon>().internalCooldown = 1f;
            }
        }

        /// <summary>
        /// Renames two faction entries and asks CustomUnitMaker to create each listed unit. The
        /// names must match the strings the other methods compare against exactly, since every test
        /// in this file is an ordinal, case-sensitive equality check.
        /// </summary>
        public static void SetupCustomUnits()
        {
            // Each line fetches the database again through GetDatabase(). The numbers 6 and 7 are
            // the same ones NewUnitStats passes to AddUnitToFaction for the pirate and most
            // peasant units.
            LandfallUnitDatabase.GetDatabase().Factions[6].Entity.Name = "Pirates";
            LandfallUnitDatabase.GetDatabase().Factions[7].Entity.Name = "Peasant Rebellion";
            // Each call pairs a unit name with a GUID string. Up to "Snake" the calls pass the
            // e255e083 string, except the two that pass ed36ab6e.
            CustomUnitMaker.CreateNewUnit("Farmer Bard", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Pawn", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Slapper", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Paddler", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Slave", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Swordsman", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Captain", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Drunk", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Slave Captor", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Pirate Ship Rider", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Blink Dagger", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant King", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant King Assistant", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Samurai Grandmaster", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant God", "e255e083-7421-4353-9fbd-48435bf6e396");
            // One of the two calls given the ed36ab6e GUID string; the other is "Snake" at the end
            // of this group.
            CustomUnitMaker.CreateNewUnit("Peasent Fire Snake", "ed36ab6e-c396-4272-ae65-bf852ff75fce");
            CustomUnitMaker.CreateNewUnit("Peasant Soldier", "e255e083-7421-4353-9fbd-48435bf6e396");
            // "Peasant", "Peasant Archer" and "Peasant Apple Thrower" are created in this group,
            // before the mount names below whose rider lists look them up.
            CustomUnitMaker.CreateNewUnit("Peasant", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Apprentice", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Giant", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Thief", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Squire", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Spear", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Shield", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Snake Trainer", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Apple Thrower", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Sickle", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Archer", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Potion Thrower", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Chaos Peasant", "e255e083-7421-4353-9fbd-48435bf6e396");
            CustomUnitMaker.CreateNewUnit("Peasant Barracks", "e255e083-7421-4353-9fbd-48435bf6e396");
            // The ed36ab6e string passed here is the same one the Snake tests in NewUnitStats and
            // EventsAfterSpawn exclude as id.
            CustomUnitMaker.CreateNewUnit("Snake", "ed36ab6e-c396-4272-ae65-bf852ff75fce");

            // From here to the end of the method every call passes the 418e995d GUID string.
            CustomUnitMaker.CreateNewUnit("Star Platinum", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Blunderbuss", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Ship", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant War Mammoth", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Horse", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Wheelbarrow", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Dark Peasant", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Catapult", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Ballista", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Halberd", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Fan Shield", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Kicker", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Super Archer", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("The World", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Thor (No Hammer)", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Zombie", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Fast Zombie", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Zombie Giant", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Fencer", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Sword Spinner", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Longsword", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Bone Mage", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Trained Soldier", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Squire Barracks", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Drunk Peasant", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Coward", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Tear Gas", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Flamethrower", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Gunner", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Commander", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Your mom", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Jester", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Dagger Jester", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Squire 2.0", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Sniper", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Spear Rusher", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Flag Bearer", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("The End", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Ghoul", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Pesky Human", "418e995d-524a-440f-8a35-3112b85f3965");
            // This mount is created before the three rider names on the following lines, which its
            // rider list in NewUnitStats looks up by name.
            CustomUnitMaker.CreateNewUnit("M1 Abrams", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("M1 Abrams Rider", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("M1 Abrams Gunner", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("M1 Abrams Driver", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant 2", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Thanos", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Mace Spinner", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Hunter", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Grenadier", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Mace Spinner God", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Rocket Launcher", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Peasant Ballista God", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Wizard", "418e995d-524a-440f-8a35-3112b85f3965");
            CustomUnitMaker.CreateNewUnit("Sickle", "418e995d-524a-440f-8a35-3112b85f3965");

        }

        /// <summary>
        /// Replaces the produced unit by looking at the parent's name. new Guid(parentId) throws
        /// FormatException for a string that is not a valid GUID, and the parent is looked up again
        /// for the second test. Example: a parent named "Peasant Barracks" returns the blueprint
        /// whose GUID the "Peasant" block stored in slaveGuid; any other parent name returns unit
        /// unchanged.
        /// </summary>
        public static UnitBlueprint EditProjectileUnitType(UnitBlueprint unit, string id, string parentId, UnitBlueprint parentUnit, LandfallUnitDatabase database)
        {
            if (database.GetUnitByGUID(new Guid(parentId)).Entity.Name == "Peasant Squire Barracks")
            {
                // Depends on peasantsquireGuid, which only the "Peasant Squire" block of
                // NewUnitStats writes.
                return database.GetUnitByGUID(peasantsquireGuid);
            }
            else
            if (database.GetUnitByGUID(new Guid(parentId)).Entity.Name == "Peasant Barracks")
            {
                return database.GetUnitByGUID(slaveGuid);
            }
            else
            {
                // Every parent name other than the two barracks names falls through to here and
                // keeps the unit as given.
                return unit;
            }
        }

        /// <summary>
        /// Adds components to one combat-move GameObject according to the unit's name. The zombie
        /// test and the final pair test several names at once with ||.
        /// </summary>
        public static void EditUnitCombatMove(string id, GameObject move, UnitBlueprint unit, GameObject unitObject, LandfallUnitDatabase database)
        {
            // Moves the move object to the world position of the unit's head transform, read
            // through the Unit component's data on unitObject.
            if (unit.Entity.Name == "Fire Snake" && id != "ed36ab6e-c396-4272-ae65-bf852ff75fce")
            {
                move.transform.position = unitObject.GetComponent<Unit>().data.head.transform.position;
            }
            if (unit.Entity.Name == "Star Platinum")
            {
                // The move for this name gets a PurpleBoy component; the branches below follow the
                // same add-one-component pattern with different component types.
                move.AddComponent<PurpleBoy>();
            }
            if (unit.Entity.Name == "Your mom")
            {
                move.AddComponent<NeonBoy>();
            }
            if (unit.Entity.Name == "Dark Peasant")
            {
                move.AddComponent<BlackBoy>();
            }
            if (unit.Entity.Name == "Peasant Hunter")
            {
                move.AddComponent<InvisibleBoy>();
            }
            // Five components are added to the same move object in this order: BlackBoy,
            // BlinkDagger, BalloonBackPack, ThanosSnap, Telekanesis.
            if (unit.Entity.Name == "The End")
            {
                move.AddComponent<BlackBoy>();
                move.AddComponent<BlinkDagger>();
                move.AddComponent<BalloonBackPack>();
                move.AddComponent<ThanosSnap>();
                move.AddComponent<Telekanesis>();
            }
            // Adds PurpleBoy and then ThanosSnap, two of the component types the branches above
            // also use.
            if (unit.Entity.Name == "Peasant Thanos")
            {
                move.AddComponent<PurpleBoy>();
                move.AddComponent<ThanosSnap>();
            }
            if (unit.Entity.Name == "The World")
            {
                move.AddComponent<YellowBoy>();
            }
            // All three zombie names set in NewUnitStats get the same GreenBoy component.
            if (unit.Entity.Name == "Peasant Zombie" || unit.Entity.Name == "Peasant Fast Zombie" || unit.Entity.Name == "Peasant Zombie Giant")
            {
                move.AddComponent<GreenBoy>();
            }
            // A mount name and an infantry name share the SkinBoy component.
            if (unit.Entity.Name == "M1 Abrams" || unit.Entity.Name == "Pesky Human")
            {
                move.AddComponent<SkinBoy>();
            }
            if (unit.Entity.Name == "Peasant Ghoul")
            {
                move.AddComponent<WhiteBoy>();
            }
        }
    }
}
