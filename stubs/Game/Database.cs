// Stand-in for the game's unit database, holding blank placeholders: enough weapons, combat
// moves, unit bases, clothes, icons and factions for every index that the mod reads, and one
// base unit for each GUID that the mod names, with neutral names and plain values. The units and
// the props with names of their own come from database.txt beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Landfall.TABS
{
    public class DatabaseEntity
    {
        public string Name;
        public Guid GUID;
        public Sprite Icon;

        public DatabaseEntity Copy()
        {
            return (DatabaseEntity)MemberwiseClone();
        }
    }

    public class Faction : IDatabaseEntity
    {
        DatabaseEntity entity = new DatabaseEntity();
        public List<UnitBlueprint> Units = new List<UnitBlueprint>();

        public DatabaseEntity Entity
        {
            get { return entity; }
        }
    }

    public class LandfallUnitDatabase : ScriptableObject
    {
        static LandfallUnitDatabase database;
        public List<UnitBlueprint> Units = new List<UnitBlueprint>();
        public List<Faction> Factions = new List<Faction>();
        public List<GameObject> Weapons = new List<GameObject>();
        public List<GameObject> CombatMoves = new List<GameObject>();
        public List<GameObject> UnitBases = new List<GameObject>();
        public List<GameObject> Clothes = new List<GameObject>();
        public List<Sprite> Icons = new List<Sprite>();

        public static LandfallUnitDatabase GetDatabase()
        {
            if (database == null)
            {
                database = new LandfallUnitDatabase();
                database.Fill();
            }
            return database;
        }

        public UnitBlueprint GetUnitByGUID(Guid guid)
        {
            return Units.FirstOrDefault(unit => unit.Entity.GUID == guid);
        }

        void Fill()
        {
            for (var i = 0; i < 815; i++)
            {
                Icons.Add(new Sprite { name = "Icon " + i });
            }
            for (var i = 0; i < 9; i++)
            {
                var faction = new Faction();
                faction.Entity.Name = "Faction " + i;
                Factions.Add(faction);
            }
            for (var i = 0; i < 53; i++)
            {
                var weapon = new GameObject("Weapon " + i);
                weapon.AddComponent<Rigidbody>();
                weapon.AddComponent<MeleeWeapon>();
                weapon.AddComponent<RangeWeapon>().objectToSpawn = new GameObject("Projectile " + i);
                weapon.GetComponent<RangeWeapon>().objectToSpawn.AddComponent<ProjectileHit>();
                weapon.AddComponent<CollisionWeapon>();
                weapon.AddComponent<MeleeWeaponSpawn>().objectToSpawn = new GameObject("Hit Effect " + i);
                weapon.AddComponent<MeshRenderer>().materials = new[] { new Material(), new Material() };
                Weapons.Add(weapon);
            }
            var sliceEffect = new GameObject("Slice Effect");
            for (var i = 0; i < 28; i++)
            {
                CombatMoves.Add(new GameObject("Move " + i));
                CombatMoves[i].AddComponent<BlockMove>().sliceEffect = sliceEffect;
            }
            // The last unit base is a summoned creature's, which dies after a while.
            for (var i = 0; i < 9; i++)
            {
                UnitBases.Add(new GameObject("Unit Base " + i));
            }
            UnitBases[8].AddComponent<KillAfterSeconds>();
            for (var i = 0; i < 208; i++)
            {
                Clothes.Add(new GameObject("Prop " + i));
                Clothes[i].AddComponent<MeshRenderer>();
            }
            var data = typeof(LandfallUnitDatabase).Assembly.GetManifestResourceStream("database.txt");
            // Each remaining line is split into at most three space-separated fields. A line "unit
            // <GUID> <n>" adds a unit built on UnitBases[n] and named by its position, so the
            // first one becomes "Unit 1". Any other first word renames Clothes[<second field>] to
            // the rest of the line, so "prop 5 Red Hat" names prop 5 "Red Hat".
            foreach (var line in new StreamReader(data).ReadToEnd().Split('\n').Where(line => line != "" && !line.StartsWith("#")))
            {
                var fields = line.Split(' ', 3);
                if (fields[0] == "unit")
                {
                    var unit = new UnitBlueprint { name = "Unit " + (Units.Count + 1), UnitBase = UnitBases[int.Parse(fields[2])] };
                    unit.Entity.Name = unit.name;
                    unit.Entity.GUID = new Guid(fields[1]);
                    unit.Entity.Icon = Icons[0];
                    Units.Add(unit);
                }
                else
                {
                    Clothes[int.Parse(fields[1])].name = fields[2];
                }
            }
        }
    }
}
