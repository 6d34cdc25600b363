// Stand-in for Unity's entity packages (Unity.Entities, Unity.Mathematics): the types that the
// game's component data in src/ is built from, and the World that hands out the game's managers.
using System;
using System.Collections.Generic;

namespace Unity.Entities
{
    public struct Entity
    {
        public int Index;
        public int Version;
    }

    public interface IComponentData
    {
    }

    public interface IBufferElementData
    {
    }

    public interface ISharedComponentData
    {
    }

    public class World
    {
        Dictionary<Type, object> managers = new Dictionary<Type, object>();

        public T GetExistingManager<T>() where T : class, new()
        {
            if (!managers.ContainsKey(typeof(T)))
            {
                managers[typeof(T)] = new T();
            }
            return (T)managers[typeof(T)];
        }
    }
}

namespace Unity.Mathematics
{
    public struct float3
    {
        public float x;
        public float y;
        public float z;
    }
}
