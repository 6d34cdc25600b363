/*
 * ECS component storing an integer waypoint value in its Value field.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components.Pathfinding
{
    public struct CurrentWaypoint : IComponentData
    {
        public int Value;
    }
}
