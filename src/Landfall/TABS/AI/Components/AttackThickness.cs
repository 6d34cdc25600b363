/*
 * Single-float ECS component whose Value holds the attack thickness.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct AttackThickness : IComponentData
    {
        public float Value;
    }
}
