/*
 * ECS modifier component holding a float3 confused-movement value.
 */
using Unity.Entities;
using Unity.Mathematics;

namespace Landfall.TABS.AI.Components.Modifiers
{
    public struct ConfusedMovement : IComponentData
    {
        public float3 Value;
    }
}
