/*
 * ECS component holding a single float target priority value.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct TargetPriority : IComponentData
    {
        public float Value;
    }
}
