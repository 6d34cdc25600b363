/*
 * ECS component holding a float3 hip position in its Value field.
 */
using Unity.Entities;
using Unity.Mathematics;

namespace Landfall.TABS.AI.Components
{
    public struct HipPosition : IComponentData
    {
        public float3 Value;
    }
}
