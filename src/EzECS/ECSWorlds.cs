/*
 * Names the ECS worlds; Default is the only one and is passed to WorldManager.GetWorld.
 */
using UnityEngine;
using Unity.Entities;
using Unity.Mathematics;


namespace EzECS
{
    public enum ECSWorlds
    {
        Default
    }
}
