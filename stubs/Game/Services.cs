// Stand-in for the game's services: the service locator, the game state, the ECS world with its
// team system, and blank placeholders for the UI types and the namespaces that the mod's files name.
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Entities;
using UnityEngine;

namespace Landfall.TABS
{
    public static class ServiceLocator
    {
        static Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static T GetService<T>() where T : class, new()
        {
            if (!services.ContainsKey(typeof(T)))
            {
                services[typeof(T)] = new T();
            }
            return (T)services[typeof(T)];
        }
    }

    public class UnitButton
    {
        public class UnitButtonData
        {
        }
    }

    public class FactionButton
    {
        public class FactionButtonData
        {
        }
    }
}

namespace Landfall.TABS.GameState
{
    /// <summary>
    /// PlacementState until the host starts the battle.
    /// </summary>
    public class GameStateManager
    {
        public GameState GameState;
    }
}

namespace Landfall.TABS.AI.Systems
{
    public class TeamSystem
    {
        /// <summary>
        /// A new list of the team's units that exist and are still living.
        /// </summary>
        public List<Unit> GetTeamUnits(Team team)
        {
            return UnityEngine.Object.FindObjectsOfType<Unit>().Where(unit => unit.Team == team && unit.GetComponent<HealthHandler>().health > 0f).ToList();
        }
    }
}

namespace EzECS
{
    public static class WorldManager
    {
        static World world = new World();

        public static World GetWorld(ECSWorlds worldType)
        {
            return world;
        }
    }
}

namespace Landfall.TABS.GameMap
{
    public static class Placeholder
    {
    }
}

namespace Landfall.TABS.AI.Compatibility
{
    public static class Placeholder
    {
    }
}

namespace Pathfinding.Util
{
    public static class Placeholder
    {
    }
}

public class HoldingHandler
{
    public enum HandType
    {
        Left,
        Right
    }
}
