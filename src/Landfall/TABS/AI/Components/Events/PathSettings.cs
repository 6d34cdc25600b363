/*
 * ECS component holding a repath rate and a current rate value.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components.Events
{
    public struct PathSettings : IComponentData
    {
        public float RepathRate;
        public float CurrentRate;
    }
}
