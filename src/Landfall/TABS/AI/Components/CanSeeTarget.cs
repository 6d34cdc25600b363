/*
 * ECS component with a CanSee int and an int named RaycastMask.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct CanSeeTarget : IComponentData
    {
        public int CanSee;

        public int RaycastMask;
    }
}
