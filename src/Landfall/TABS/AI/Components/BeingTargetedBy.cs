/*
 * Single-float ECS component whose Value holds the being-targeted amount.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct BeingTargetedBy : IComponentData
    {
        public float Value;
    }
}
