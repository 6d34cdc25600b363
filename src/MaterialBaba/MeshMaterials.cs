/*
 * Serializable holder for an array of integer material hashes.
 */
using System;

namespace MaterialBaba
{
    [Serializable]
    public struct MeshMaterials
    {
        public int[] MaterialHashes;
    }
}
