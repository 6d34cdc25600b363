/*
 * Shared ECS component holding a team number; entities are grouped into chunks by its value.
 */
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct Team : ISharedComponentData
    {
        public int Value;
    }
}
