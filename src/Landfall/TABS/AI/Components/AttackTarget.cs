/*
 * ECS component holding a target entity, its position, attack range and distance, plus three int
 * fields for in-range and validity state.
 */
using Unity.Entities;
using Unity.Mathematics;

namespace Landfall.TABS.AI.Components
{
    public struct AttackTarget : IComponentData
    {
        public Entity TargetEntity;
        public float3 TargetPosition;

        public float TargetAttackRange;
        public float TargetDistance;

        public int TargetInPreferredRange;
        public int TargetInAttackRange;
        public int HasValidTarget;
    }
}
