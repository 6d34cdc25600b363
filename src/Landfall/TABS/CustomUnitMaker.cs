using System;
using System.Collections.Generic;
using UnityEngine;

namespace Landfall.TABS
{
    /// <summary>
    /// Makes the mod's custom units from the database's units and hands them to factions. A unit
    /// made here is not configured yet: NewUnitStats does that once every custom unit exists.
    /// </summary>
    public class CustomUnitMaker
    {
        /// <summary>
        /// Every unit that CreateNewUnit made, by name.
        /// </summary>
        public static Dictionary<string, UnitBlueprint> dico = new Dictionary<string, UnitBlueprint>();

        /// <summary>
        /// Copies the database unit with GUID `baseGuid` under a name and a GUID of its own, and adds
        /// the copy to the database and to `dico`. The base unit stays as it was.
        /// </summary>
        public static void CreateNewUnit(string name, string baseGuid)
        {
            var database = LandfallUnitDatabase.GetDatabase();
            var unit = UnityEngine.Object.Instantiate(database.GetUnitByGUID(new Guid(baseGuid)));
            unit.name = name;
            unit.Entity.Name = name;
            unit.Entity.GUID = Guid.NewGuid();
            database.Units.Add(unit);
            dico[name] = unit;
        }

        public static void AddUnitToFaction(UnitBlueprint unit, Sprite icon, string name, int factionIndex)
        {
            unit.Entity.Icon = icon;
            unit.Entity.Name = name;
            LandfallUnitDatabase.GetDatabase().Factions[factionIndex].Units.Add(unit);
        }

        /// <summary>
        /// The unit's props become these clothes, in this order. `extras` is null at every call.
        /// </summary>
        public static void SetClothes(List<GameObject> clothes, object extras, UnitBlueprint unit)
        {
            unit.m_props = clothes.ToArray();
        }

        public static void Riders(List<UnitBlueprint> riders, UnitBlueprint unit)
        {
            unit.Riders = riders.ToArray();
        }
    }
}
