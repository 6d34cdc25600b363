/*
 * ECS modifier component holding a single float flee distance value.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components.Modifiers
{
    public struct FleeDistance : IComponentData
    {
        public float Value;
    }
}
