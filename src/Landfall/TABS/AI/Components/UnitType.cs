/*
 * ECS component that identifies a unit type by a Guid.
 */
using System;
using Unity.Entities;

namespace Landfall.TABS.AI.Components
{
    public struct UnitType : IComponentData
    {
        public Guid Value;
    }
}
